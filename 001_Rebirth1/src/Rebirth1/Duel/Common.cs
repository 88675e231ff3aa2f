using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Common;
using Rebirth1.Manager;

namespace Rebirth1.Duel
{
	/// <summary>
	/// The class is abstract with only static members, so it is never instantiated. It serves as a
	/// shared holder for the duel scene.
	/// </summary>
	public abstract class Common
	{
		//-------------------------------------------------------------------------------------
		public const int ScreenWidth	=  853;
		/// <summary>
		/// This is the screen size the duel layout is built for.
		/// </summary>
		public const int ScreenHeight	=  640;
		/// <summary>
		/// 853 / 2 is 426.5, truncated to 426. 640 / 2 is 320. cDuelWinView and cDuelLoseView
		/// repeat the same centre in their CX and CY.
		/// </summary>
		public const int ScreenCenterX	=  426;
		public const int ScreenCenterY	=  320;

		//--------------------------------------------------------------------------------------------------
		public const float DebugWait	= 5f;

		//-------------------------------------------------------------------------------------
		static bool s_Initialized = false;
		
		/// <summary>
		/// These static references are shared across the duel scene and start as null. Check them
		/// for null before use.
		/// </summary>
		public static cBattler Player								= null;
		public static cBattler Enemy								= null;
		public static cBattler Support								= null;
		public static mbDuelDemoDebugger Debugger					= null;
		public static mbDuelEffectManager EffectManager				= null;
		public static mbDuelCamera DuelCamera						= null;
		public static mbDuelDemoParameter DemoParamPlayer			= null;
		public static mbDuelDemoParameter DemoParamEnemy			= null;
		public static mbDuelDemoParameter DemoParamSupport			= null;
		public static mbQuickTimeEvent QuickTimeEvent				= null;
		public static mbTerminateEffect TerminateEffect				= null;
		public static mbNguiObjects NguiObjects						= null;
		public static mbAudioStore AudioStore						= null;
		/// <summary>
		/// This enum is not nullable, so it holds its zero value until assigned.
		/// </summary>
		public static eBattleResult Result;
		/// <summary>
		/// This is the damage calculation data shared by the duel.
		/// </summary>
		public static cCalcData CalcData							= null;
		public static mbDuelRoadCreator RoadCreator					= null;
		/// <summary>
		/// The main and finish roads are plain GameObjects kept beside the road creator.
		/// </summary>
		public static GameObject MainRoad							= null;
		public static GameObject FinishRoad							= null;
		public static mbDuelCelestialSphere CelestialSphere			= null;
		
		/// <summary>
		/// Click-down state is kept statically, and clearClickDown resets it.
		/// </summary>
		static bool s_clickDown = false;

		//-------------------------------------------------------------------------------------
		public static void Update()
		{
		}

		//-------------------------------------------------------------------------------------
		public static void clearClickDown()
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< モジュール初期化
		public static void initialize()
		{
			// This guards against repeated initialization. Once s_Initialized is true, every later
			// call returns at once.
			if( s_Initialized == true ) return;
			s_Initialized = true;
			CalcData = new cCalcData();
		}
		
		//-------------------------------------------------------------------------------------
		//!< 演出繰返し防止の為にここで
		public static void initializeScene()
		{
			Result = eBattleResult.None;
			MissionStatus.MissionData mission = MissionStatus.missionData;
			Player = new cBattler();
			Player.BattleParam = new cBattlePlayerParam();
			Player.BattleParam.attack = mission.Weapon.AttackPower;
			Rebirth1.Model.Boss boss = mission.Stages[0].BossData;
			Enemy = new cBattler();
			Enemy.BattleParam = new cBattlePlayerParam( (int)boss.Hp, false );
			Enemy.BattleParam.defense = boss.DefencePower;
			CalcData.Attacker = Player;
			CalcData.Defender = Enemy;
			CalcData.Damage = 0;
			GameObject param = GameObject.Find( "DemoParamPlayer" );
			DemoParamPlayer = param != null ? param.GetComponent<mbDuelDemoParameter>() : null;
			QuickTimeEvent = new GameObject( "QuickTimeEvent" ).AddComponent<mbQuickTimeEvent>();
			QuickTimeEvent.initialize();
		}
		
		//-------------------------------------------------------------------------------------
		//!< 演出繰返し防止の為にここで再読み込み
		public static void reloadEnemy()
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< 演出繰返し防止の為にRelease
		public static void releaseAll()
		{
			if( Player != null ) Player.destroy();
			if( Enemy != null ) Enemy.destroy();
			if( QuickTimeEvent != null ) QuickTimeEvent.destroy();
			Player = null;
			Enemy = null;
			QuickTimeEvent = null;
		}
		
		//-------------------------------------------------------------------------------------
		//!< destroy
		public static void destroyAll()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< demo 再生
		public static void playDemo( eDemoLabel label, bool player_show = true, bool enemy_show = true )
		{
		}
	}
}
