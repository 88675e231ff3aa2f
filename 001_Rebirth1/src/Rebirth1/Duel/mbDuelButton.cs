using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;

namespace Rebirth1.Duel {
	// ボタン（マスク機能付き：フェードアウトをしないバージョン）
	[ExecuteInEditMode]
	public class mbDuelButton : MonoBehaviour {
		
		private const float TIME_A1 = 0.1f;
		private const float TIME_A2 = 0.15f;
		private const string ANIM_NAME = "Tap";

		private cCommonButtonBase.dTapCB m_tapCB;

		float m_StretchRatio;
		float m_StretchSpeed;
		float m_StretchTime;
		
		//レイヤー設定
		public void SetLayer(int layer)
		{
		}

		// Use this for initialization
		void Awake () {
		}

		/// <summary>
		/// Because of ExecuteInEditMode, these lifecycle methods also run in the editor, not only
		/// in play mode.
		/// </summary>
		void Start () {
		}
		
		// Update is called once per frame
		void Update () {
		}

		void LateUpdate () {
		}

		//-----------------------------------------------------------------------
		// 入力を受け付けた後に画像の初期化処理を行う
		//-----------------------------------------------------------------------
		protected void buttonInit() {
		}
		
		//-----------------------------------------------------------------------
		// 登録画像の拡縮表示を行う
		//-----------------------------------------------------------------------
		protected void buttonEffect( float distTime ) {
		}
		
		public void setTouch (bool flag) {
		}
		/// <summary>
		/// Only one tap callback is held, so a later call replaces the earlier one.
		/// </summary>
		public void setTapCB(cCommonButtonBase.dTapCB cb){
			m_tapCB = cb;
		}
		
		public void reset () {
		}
	}
}
