using UnityEngine;

namespace Rebirth1.Sys {
	/** @file    cFadeGUI.cs. */
	/** @brief   フェード機能(GUI)クラス */
  /** @date    2012/09/26 */
  public class cFadeGUI : cFadeBase {
        /// フェードのデフォルト時間
        public const float DEFAULT_SPAN = 0.5f;

    /// <summary>
    /// This is the one instance that the static Fade and White methods act on.
    /// </summary>
    private static cFadeGUI s_inst = null;

		/** cFadeGUI  */
		/** メソッド概要 : GUI描画*/
		/** 返却値 : なし*/
		/** 特記事項 : なし*/
		public void OnGUI() {
		}

    /** 
		 * メソッド概要 : セットアップ
		 * 返却値 : なし
		 * 特記事項 : なし
		 */
    public static void Setup() {
    }

    /// <summary>
    /// Clears the instance that Setup made.
    /// </summary>
    public static void Remove() {
    }

    /** 
     * メソッド概要 : フェードアウト
     * 返却値 : なし
     * 特記事項 : なし
     */
    public static void FadeOut() {
    }

    /** 
     * メソッド概要 : フェードイン
     * 返却値 : なし
     * 特記事項 : なし
     */
    public static void FadeIn() {
    }

    /** 
		 * メソッド概要 : フェードアウト
		 * @param   秒間のフェードアニメ時間
		 * 返却値 : なし
		 * 特記事項 : なし
		 */
    public static void FadeOut(float span_sec) {
    }

    /** 
		 * メソッド概要 : フェードイン
		 * @param   秒間のフェードアニメ時間
		 * 返却値 : なし
		 * 特記事項 : なし
		 */
    public static void FadeIn(float span_sec) {
    }

    /** 
		 * メソッド概要 : フェードを途中の透明に設定
		 * @param   透明具合
		 * @param   秒間のフェードアニメ時間
		 * 返却値 : なし
		 * 特記事項 : なし
		 */
    public static void FadeHalf(float alpha, float span_sec) {
    }

    /** cFadeGUI  */
    /** メソッド概要 : フェードを即時途中の透明に設定*/
    /** 返却値 : なし*/
    /** @param   透明具合*/
    /** 特記事項 : なし*/
    public static void FadeSet(float alpha) {
    }

    /** 
		 * メソッド概要 : 白フェードアウト。白くする
		 * @param   秒間のフェードアニメ時間
		 * 返却値 : なし
		 * 特記事項 : なし
		 */
    public static void WhiteOut(float span_sec) {
    }

    /** 
		 * メソッド概要 : 白フェードイン　白くない状態にする
		 * @param   秒間のフェードアニメ時間
		 * 返却値 : なし
		 * 特記事項 : なし
		 */
    public static void WhiteIn(float span_sec) {
    }

    /** 
		 * メソッド概要 : 白フェードを即時途中の透明に設定
		 * @param   透明具合
		 * 返却値 : なし
		 * 特記事項 : なし
		 */
    public static void WhiteSet(float alpha) {
    }

    /** 
     * メソッド概要 : 指定色へのフェードアウト
     * @param   色
     * @param   秒間のフェードアニメ時間
     * 返却値 : なし
     * 特記事項 : なし
     */
    public static void ColorOut(Color color, float span_sec) {
    }

    /** 
     * メソッド概要 : 指定色からのフェードイン
     * @param   色
     * @param   秒間のフェードアニメ時間
     * 返却値 : なし
     * 特記事項 : なし
     */
    public static void ColorIn(Color color, float span_sec) {
    }
  }
}
