using UnityEngine;
using System;
using Rebirth1.Network;

using Rebirth1.Chase;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Duel
{
	/// <summary>
	/// This class implements RetireMissionListener.IEventListener, which receives onRetireMission
	/// and onRetireMissionFailed.
	/// </summary>
	public class cDuelLoseView : RetireMissionListener.IEventListener
    {
        //--------------------------------------------------------------
        // member
        //--------------------------------------------------------------
		const eLayout LAYOUT	= eLayout.TOP_CENTER;
		/// <summary>
		/// The depth is Z -200, further along z than the win view's -100.
		/// </summary>
		const float Z			= -200;
		/// <summary>
		/// CX and CY equal Common.ScreenCenterX and Common.ScreenCenterY, which are 426 and 320.
		/// </summary>
		const int CX			= 426;
		const int CY			= 320;

		//-------------------------------------------------------------------------------------
		eDuelLose m_result;
		/// <summary>
		/// This starts at LOSE, the enum's zero value.
		/// </summary>
		eStat m_stat;
        // Title

		GameObject m_Title;

		/// <summary>
		/// The panels and buttons stay null until they are created.
		/// </summary>
		mbLoseRetirePanel		m_RetirePanel	= null;		//!< Retire Yes No
		mbContinuePanel			m_ContinuePanel	= null;		//!< Continue Yes No
		mbDuelBackButton		m_DuelBackButton= null;		//!< ボタン
		UI_ShopJem				m_GemShop		= null;		//!< 宝石
		bool					m_isPauseMenu	= false;	//!< ポーズを使ったか否か

		/// <summary>
		/// The tap prompt and the narration object are separate GameObjects.
		/// </summary>
		GameObject				m_TapText;					//!< tap
		GameObject				m_PlayerNarration;			//!< しゃべるとmbChasePlayVoice がつく

		/// <summary>
		/// There is one flag per tap target. Each starts false.
		/// </summary>
		bool				m_TapContinue = false;	//!< Continue選択 状態
		bool				m_TapCancel = false;		//!< GameOver選択 状態
		bool				m_TapShop = false;			//!< 宝石屋さん
		bool				m_TapRetire = false;		//!< ゲーム終了
        /// <summary>
        /// This is the return tap flag. setTapReturn and tapReturn relate to it.
        /// </summary>
        bool                m_TapReturn = false;

		/// <summary>
		/// This starts at EXEC, the enum's zero value.
		/// </summary>
		eRetireRes			m_res;		//!< リタイア結果

		//-------------------------------------------------------------------------------------
		//!< リタイア結果
		enum eRetireRes {
			/// <summary>
			/// EXEC must stay first because it is the default of m_res.
			/// </summary>
			EXEC,
			DONE,
			RETRY,
			TITLE,
		};

		//-------------------------------------------------------------------------------------
		//!< 処理段階
		enum eStat {
			/// <summary>
			/// LOSE must stay first because it is the default of m_stat.
			/// </summary>
			LOSE,
			CONTINUE_CONFIRM,
			GAMEOVER_CONFIRM,
			GEM_SHOP,				//!< 宝石屋さん
			DONE,					//!< 終了
		};
		
        //--------------------------------------------------------------
        // public
        //--------------------------------------------------------------
		//-------------------------------------------------------------------------------------
		//!< コンストラクタ
		//! @param[in]		duel	sGuieView のコルーチン使用の為mbClassを渡しておく
		public cDuelLoseView( MonoBehaviour duel )
		{
			m_ContinuePanel = new GameObject( "ContinuePanel" ).AddComponent<mbContinuePanel>();
			setButton( m_ContinuePanel.m_ButtonContinue, "CONTINUE", delegate { tapContinue( null ); } );
			setButton( m_ContinuePanel.m_ButtonCancel, "RETIRE", delegate { tapCancel( null ); } );
			setButton( m_ContinuePanel.m_ButtonShop, "SHOP", delegate { tapShop( null ); } );
			m_RetirePanel = new GameObject( "LoseRetirePanel" ).AddComponent<mbLoseRetirePanel>();
			setButton( m_RetirePanel.m_ButtonRetire, "YES", delegate { tapRetire( null ); } );
			setButton( m_RetirePanel.m_ButtonReturn, "NO", delegate { tapReturn( null ); } );
			m_stat = eStat.CONTINUE_CONFIRM;
			Show( true );
		}

		//-------------------------------------------------------------------------------------
		//!< ボタンにする (キャプションとタップ先)
		private void setButton( GameObject obj, string caption, CommonInformation.ClickBackHandler cb )
		{
			obj.AddComponent<UILabel>().text = caption;
			obj.AddComponent<UIButtonMessage>().functionName = "onButtonBack";
			obj.AddComponent<mbDuelBackButton>().setCallBack( cb );
		}

		//-------------------------------------------------------------------------------------
		//!< コンティニューが済んだか
		public bool IsContinued {
			get { return m_TapContinue && cMissionContinueBridge.done; }
		}

		//-------------------------------------------------------------------------------------
		//!< 終了時の破棄
		public void Destroy()
		{
			UnityEngine.Object.Destroy( m_ContinuePanel.gameObject );
			UnityEngine.Object.Destroy( m_RetirePanel.gameObject );
			cLobbyDataBridge.s_Cancel = null;
		}

		//-------------------------------------------------------------------------------------
		//!< 表示／非表示
		private void Show( bool f )
		{
			m_ContinuePanel.gameObject.SetActive( f && m_stat == eStat.CONTINUE_CONFIRM );
			m_RetirePanel.gameObject.SetActive( f && m_stat == eStat.GAMEOVER_CONFIRM );
		}

		//-------------------------------------------------------------------------------------
		private void hide()
		{
			Show( false );
		}

		//-------------------------------------------------------------------------------------
		private void tapContinue( GameObject obj )
		{
			m_TapContinue = true;
			hide();
			// 宝石が足りないなどで取り消されたらもう一度
			cLobbyDataBridge.s_Cancel = delegate { m_TapContinue = false; Show( true ); };
			cMissionContinueBridge.send();
		}
		
		//-------------------------------------------------------------------------------------
		private void tapCancel( GameObject obj )
		{
			m_stat = eStat.GAMEOVER_CONFIRM;
			Show( true );
		}

		//-------------------------------------------------------------------------------------
		private void tapShop( GameObject obj )
		{
			m_TapShop = true;
			m_stat = eStat.GEM_SHOP;
			hide();
			m_GemShop = new GameObject( "ShopJem" ).AddComponent<UI_ShopJem>();
			GameObject back = new GameObject( "DuelBackButton" );
			back.transform.parent = m_GemShop.transform;
			setButton( back, "BACK", setTapReturn );
			m_DuelBackButton = back.GetComponent<mbDuelBackButton>();
			m_GemShop.onEnter( null );
		}

		//-------------------------------------------------------------------------------------
		private void tapRetire( GameObject obj )
		{
			m_TapRetire = true;
			hide();
			retireMission();
		}		
		
		//-------------------------------------------------------------------------------------
		private void tapReturn( GameObject obj )
		{
			m_stat = eStat.CONTINUE_CONFIRM;
			Show( true );
		}

		//-------------------------------------------------------------------------------------
		private void setTapReturn()
		{
			m_TapReturn = true;
			UnityEngine.Object.Destroy( m_GemShop.gameObject );
			m_GemShop = null;
			m_DuelBackButton = null;
			m_stat = eStat.CONTINUE_CONFIRM;
			Show( true );
		}

		
		//-------------------------------------------------------------------------------------
		// リタイヤメッセージ送信
		void retireMission()
		{
			m_res = eRetireRes.EXEC;
			RetireMissionRequest.send( new RetireMissionListener( this ), gv.Instance.MissionData );
		}
		

		//-------------------------------------------------------------------------------------
		// リタイヤから帰ってきた
		// @param[in]		res			リタイヤ情報
		public void onRetireMission( RetireMissionResponse res )
		{
			m_res = eRetireRes.DONE;
			m_stat = eStat.DONE;
			Rebirth1.Manager.MissionStatus.completeMission( false );
			Application.LoadLevel( "Menu" );
		}

		//-------------------------------------------------------------------------------------
		//!< 通信エラー処理停止中
		public void onRetireMissionFailed( int errorCode )
		{
			CommonErrorHelper.execute( errorCode, new CommonErrorHelper.CompleteHandler( retryRetire ) );
		}
		
        //-------------------------------------------------------------------------------------
        //!< 再リタイヤか
        //! @param[in]        type        通信エラ〜の種類
		private void retryRetire( CommonErrorHelper.Type type )
		{
			m_res = eRetireRes.RETRY;
			m_stat = eStat.GAMEOVER_CONFIRM;
			Show( true );
		}
	}
}
