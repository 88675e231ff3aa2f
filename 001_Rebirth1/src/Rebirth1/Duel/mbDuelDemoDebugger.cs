using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	/// <summary>
	/// This is a debug component. Common.Debugger can hold a reference to it.
	/// </summary>
	public class mbDuelDemoDebugger : MonoBehaviour
	{
		//-------------------------------------------------------------------------------------
		//!< Demo タイプ
		public enum eDemo
		{
			MissionStart,		//!< ミッション開始
			defeat,				//!< 戦闘不能
			mission_end,		//!< ミッション終了
			end_loop,			//!< 終了後ループ
			escape,				//!< 逃げる状態
			lose,				//!< 負け
			lose_loop,			//!< 負け後ループ
			EnemyAttack,		//!< 敵攻撃
			PlayerAT_L3,		//!< プレイヤー攻撃Lv3
			PlayerAT_L5,		//!< プレイヤー攻撃Lv5
			PlayerAT_L7,		//!< プレイヤー攻撃Lv7
			LargeAttack,		//!< 最大攻撃
			SupportAttack,		//!< サポート攻撃
			/// <summary>
			/// Max is 13, the number of demo types before it.
			/// </summary>
			Max,
			/// <summary>
			/// Invalid is -1, outside the range from 0 to Max.
			/// </summary>
			Invalid = -1,
		}

		//-------------------------------------------------------------------------------------
		public const float ScrollBarClipMin		= 128;					//!< 128 pixels
		public const float ScrollBarWidth		= 14;					//!< 14 pixels
		public const float ScrollBarMargin		= 4;					//!< 4 pixels
		/// <summary>
		/// 18 is ScrollBarWidth plus ScrollBarMargin, which is 14 + 4.
		/// </summary>
		public const float ScrollBarSumWidth	= 18;					//!< 18 pixels
		public const float PhaseButtonWidth		= 128;					//!< 128 pixels
		public const float PhaseButtonHeight	= 64;					//!< 64 pixels

		//-------------------------------------------------------------------------------------
		int m_Phase = 0;
		/// <summary>
		/// Demo can only be set. It has no getter.
		/// </summary>
		public eDemo Demo {	set{} }
		
		float m_Scroll;
		string[] m_List;
		/// <summary>
		/// When this is true, GUI input is not accepted.
		/// </summary>
		public bool GUI_Deterrence = false;	//!< GUIを受け付けない

		/// <summary>
		/// These static debug unions are shared across instances and start as null.
		/// </summary>
		public static cDuelPrefabUnion DebugPlayerUnion	= null;
		public static cDuelPrefabUnion DebugEnemyUnion	= null;

		Rect m_Area;
		float m_Margin;
		eLayout m_Layout;
		/// <summary>
		/// These fields are public, so Unity serializes them.
		/// </summary>
		public float m_ScrollBarClipLength;
		public float m_ScrollBarLength;
		/// <summary>
		/// The control data list stays null until filled.
		/// </summary>
		cControllData[] m_Datas	= null;		//!< リスト

		//-------------------------------------------------------------------------------------
		//!< start
		void Start()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< frame update
		void Update()
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< デバッグ表示
		void OnGUI()
		{
		}
	}
}
