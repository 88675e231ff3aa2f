using UnityEngine;

namespace Rebirth1.Sys {
	/** @file    cFadeBase.cs. */
	/** @brief   フェード機能基底クラス */
	/** @date    2012/09/26 */
	public class cFadeBase {
		/** @enum eStat. */
		protected enum eStat {
			/// <summary>
			/// NONE is the value a fade has before it starts.
			/// </summary>
			NONE, //!< 未定義
			FADE_STOP, //!< 停止
			FADE_EXEC, //!< 実行中
		}

		protected Texture2D m_tex = null; //!< フェード用テクスチャ
		protected float m_distAlpha = 0; //!< 目標値
		protected float m_nowAlpha = 0; //!< 見えているα値
		/// <summary>
		/// The speed is in alpha per second. For example, going from 0 to 1 over 0.5 seconds needs
		/// a speed of 2.
		/// </summary>
		protected float m_speedAlpha = 0; //!< 一秒当りの変動値

		protected float m_prevTime = 0; //!< 前フレ実行時刻
		protected eStat m_stat = eStat.NONE; //!< フェード状態

		/** cFadeBase  */
		/** メソッド概要 : コンストラクタ */
		/** 返却値 : なし*/
		/** 特記事項 : なし*/
		public cFadeBase() {
		}

		/** 
		 * メソッド概要 : 更新処理
		 * 返却値 : なし
		 * 特記事項 : なし
		 */
		public void Update() {
		}

		/** cFadeBase  */
		/** メソッド概要 : フェードの開始 */
		/** 返却値 : なし*/
		/** @param   色 */
		/** @param   目標値 */
		/** @param   秒間の変動値 */
		/** 特記事項 : なし*/
		public void fadeStart(Color color, float dist, float span_sec) {
		}

		/** cFadeBase  */
		/** メソッド概要 : フェードの即時設定 */
		/** 返却値 : なし*/
		/** @param   色 */
		/** @param   設定値 */
		/** 特記事項 : なし*/
		public void fadeSet(Color color, float alpha) {
		}
	}
}
