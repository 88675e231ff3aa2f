using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Map;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Chase;

namespace Rebirth1.Duel{
    public class mbDuelMode : MonoBehaviour
    {
		cDuelDemoView m_demoView;
		cDuelWinView m_winView;
		cDuelLoseView m_loseView;
		cDuelResultView m_resultView;

		bool m_demoViewVisible;
		bool m_isWinSeq;
		cSequence m_Sequence;
		bool m_End;
		bool m_EndLoop;

		string m_NextScene;

		bool m_AnimationDisp = true;

		/// <summary>
		/// Static, so the value outlives this component and survives scene loads until it is
		/// overwritten.
		/// </summary>
		static cDuelSettingParam s_Settings = null;

		// Use this for initialization
		void Start () {
			if( s_Settings == null ) {
				s_Settings = new cDuelSettingParam();
				s_Settings.prepareDefault();
			}
			Common.initialize();
			Common.initializeScene();
			m_Sequence = new cSequence();
		}
		// 直接制御するところ
		void FixedUpdate()
		{
		}

		// Update is called once per frame
		void Update()
		{
			if( m_End ) {
				updateEnd();
				return;
			}
			m_Sequence.update();
			if( m_Sequence.IsEnd == false ) return;
			// 勝てば終了を送って結果パネルからルーレットへ, 負ければコンティニューかリタイア
			m_End = true;
			m_isWinSeq = Common.Result == eBattleResult.WIN;
			if( gv.Instance.MissionData == null ) {
				// ミッションのない対戦 (デバッグの入口から): 結果を見せたらデバッグの画面へ
				Common.releaseAll();
				Application.LoadLevel( "DebugSetting" );
				m_NextScene = "";
				return;
			}
			if( m_isWinSeq ) {
				// 走った分の数は戦闘情報に入っている: ボスを倒した数と与えたダメージを足してクリア
				cGameMain.m_BattleParam.defeatBossCount = 1;
				cGameMain.m_BattleParam.totalDamageCount = Common.CalcData.Damage;
				cBattleParam.MissionClear();
			} else {
				m_loseView = new cDuelLoseView( this );
			}
		}

		void updateEnd()
		{
			if( m_loseView != null && m_loseView.IsContinued ) {
				// 同じボスともう一度
				m_loseView.Destroy();
				m_loseView = null;
				m_End = false;
				m_Sequence = new cSequence();
			}
			if( m_isWinSeq == false || cMissionEndBridge.done == false || m_NextScene == "" ) return;
			if( m_resultView == null && m_NextScene == null && cMissionEndBridge.cleared ) {
				m_resultView = new cDuelResultView( this );
				m_resultView.startBeforeRoulette();
				return;
			}
			if( m_NextScene == null ) {
				if( m_resultView != null && Input.GetMouseButtonDown( 0 ) == false ) return;
				m_NextScene = "Menu";
				if( m_resultView != null ) {
					m_resultView.Destroy();
					// 当たりのポケットは終了の結果で決まっている: その品 (お宝のポケットはお宝) とお宝をもらってからルーレットで見せる
					cRouletteData roulette = cMissionEndBridge.rouletteData;
					cResultRoulette.arrangeRouletteData( roulette );
					cAddRewardBridge.send( roulette );
					mbRouletteManager.RouletteData = roulette;
					mbRouletteManager.NextScene = "Menu";
					m_NextScene = "Roulette";
				}
				Rebirth1.Manager.MissionStatus.completeMission( cMissionEndBridge.cleared );
			}
			if( m_NextScene == "Roulette" && cAddRewardBridge.done == false ) return;
			Common.releaseAll();
			Application.LoadLevel( m_NextScene );
			m_NextScene = "";
		}
		
		//-----------------------------------------------------------------------
		void OnGUI() {
			if( m_Sequence != null ) m_Sequence.onGUI();
		}


		/// <summary>
		/// Static flag shared across instances; it starts false.
		/// </summary>
		static bool s_goChaseScene=false;

		public static void preloadChaseScene(eChaseEntry ent)
		{
		}
		
		public void goChaseScene()
		{
		}
		
		public static void Finalize()
		{
		}
		
		public static eDuelScene SceneReservation {
			set {
			}
		}
		
		public static cDuelSettingParam Settings {
			// Logs on every assignment and replaces the shared settings for all later readers.
			get { return s_Settings; }
			set { MonoBehaviour.print("set cDuelSettingParam"); s_Settings = value; }
		}
	}

	/// <summary>
	/// Plain data holder. The union fields stay null and the enums keep their zero value until
	/// assigned.
	/// </summary>
	public class cDuelSettingParam {
		public eDuelScene Scene;
		public eMap MapID;
		public cDuelPrefabUnion PlayerUnion;
		public cDuelPrefabUnion EnemyUnion;
		public cDuelPrefabUnion SupportUnion;
		public eDuelAttack PlayerAttack;
		public eDuelAttack EnemyAttack;
		public eDuelAttack SupportAttack;
		public bool MiddleBackGroundOn;
		
		public cDuelSettingParam() {
		}
		
		public void prepareDefault() {
			PlayerAttack = eDuelAttack.LV1;
		}
		
		public void solveAuto() {
		}
	}
}
