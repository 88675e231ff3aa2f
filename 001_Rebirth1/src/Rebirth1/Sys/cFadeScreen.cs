using UnityEngine;

namespace Rebirth1.Sys {
	/** @file    cFadeScreen.cs. */
	/** @brief   フェード機能(3Dオブジェクト)クラス */
	/** @date    2012/09/26 */
	public class cFadeScreen : cFadeBase {
		/// フェードのデフォルト時間
		public const float DEFAULT_SPAN = 0.5f;

    /// <summary>
    /// This is the one instance that the static Fade and White methods act on.
    /// </summary>
    private static cFadeScreen s_inst = null;

		/// <summary>
		/// The material and the quad object belong to this instance.
		/// </summary>
		private Material m_material = null; //!< フェード用マテリアル
		private GameObject m_obj = null; //!< Quad用オブジェクト

		/** cFadeScreen  */
		/** メソッド概要 : 更新処理 */
		/** 返却値 : なし*/
		/** 特記事項 : なし*/
		public void Update() {
		}

		/** cFadeScreen  */
		/** メソッド概要 : Quad用オブジェクト更新処理 */
		/** 返却値 : なし*/
		/** 特記事項 : なし*/
		private void updateObj() {
		}

		/** cFadeScreen  */
		/** メソッド概要 : Quad用オブジェクト生成処理 */
		/** 返却値 : なし*/
		/** 特記事項 : なし*/
		private void makeObj() {
		}

		/** cFadeScreen  */
		/** メソッド概要 : onGUI */
		/** 返却値 : なし*/
		/** 特記事項 : なし*/
		public void OnGUI() {
		}

		/** cFadeScreen  */
		/** メソッド概要 : フェードの即時設定 */
		/** 返却値 : なし*/
		/** @param   色 */
		/** @param   設定値 */
		/** 特記事項 : なし*/
		public void fadeSet(Color color, float alpha) {
		}

    /** cFadeScreen  */
    /** メソッド概要 : セットアップ*/
    /** 返却値 : なし*/
    /** 特記事項 : なし*/
    public static void Setup() {
    }

    /// <summary>
    /// Clears the instance that Setup made.
    /// </summary>
    public static void Remove() {
    }

    /** cFadeScreen  */
    /** メソッド概要 : フェードアウト*/
    /** 返却値 : なし*/
    /** 特記事項 : なし*/
    public static void FadeOut() {
    }

    /** cFadeScreen  */
    /** メソッド概要 : フェードイン*/
    /** 返却値 : なし*/
    /** 特記事項 : なし*/
    public static void FadeIn() {
    }

    /** cFadeScreen  */
    /** メソッド概要 : フェードアウト*/
    /** 返却値 : なし*/
    /** @param   秒間のフェードアニメ時間*/
    /** 特記事項 : なし*/
    public static void FadeOut(float span_sec) {
    }

    /** cFadeScreen  */
    /** メソッド概要 : フェードイン*/
    /** 返却値 : なし*/
    /** @param   秒間のフェードアニメ時間*/
    /** 特記事項 : なし*/
    public static void FadeIn(float span_sec) {
    }

    /** cFadeScreen  */
    /** メソッド概要 : フェードを途中の透明に設定*/
    /** 返却値 : なし*/
    /** @param   透明具合*/
    /** @param   秒間のフェードアニメ時間*/
    /** 特記事項 : なし*/
    public static void FadeHalf(float alpha, float span_sec) {
    }

    /** cFadeScreen  */
    /** メソッド概要 : フェードを即時途中の透明に設定*/
    /** 返却値 : なし*/
    /** @param   透明具合*/
    /** 特記事項 : なし*/
    public static void FadeSet(float alpha) {
    }

    /** cFadeScreen  */
    /** メソッド概要 : 白フェードアウト。白くする */
    /** 返却値 : なし*/
    /** @param   秒間のフェードアニメ時間*/
    /** 特記事項 : なし*/
    public static void WhiteOut(float span_sec) {
    }

    /** cFadeScreen  */
    /** メソッド概要 : 白フェードイン　白くない状態にする */
    /** 返却値 : なし*/
    /** @param   秒間のフェードアニメ時間*/
    /** 特記事項 : なし*/
    public static void WhiteIn(float span_sec) {
    }

    /** cFadeScreen  */
    /** メソッド概要 : 白フェードを即時途中の透明に設定*/
    /** 返却値 : なし*/
    /** @param   透明具合*/
    /** 特記事項 : なし*/
    public static void WhiteSet(float alpha) {
    }

    /** cFadeScreen  */
    /** メソッド概要 : 指定色へのフェードアウト */
    /** 返却値 : なし*/
    /** @param   色*/
    /** @param   秒間のフェードアニメ時間*/
    /** 特記事項 : なし*/
    public static void ColorOut(Color color, float span_sec) {
    }

    /** cFadeScreen  */
    /** メソッド概要 : 指定色からのフェードイン */
    /** 返却値 : なし*/
    /** @param   色*/
    /** @param   秒間のフェードアニメ時間*/
    /** 特記事項 : なし*/
    public static void ColorIn(Color color, float span_sec) {
    }
  }
}
