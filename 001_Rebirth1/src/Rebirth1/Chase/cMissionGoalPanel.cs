/*
 * Two mission-goal displays. cMissionGoalPanel tracks the goal type, the target enemies with
 * per-target defeat counts and completion flags, and a remaining-count readout with its own timer.
 * cMissionGoalPanelDefeat is a separate defeat-count popup owned through m_DefeatPanel. Both
 * expose update for per-frame calls.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Common;


namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// ミッションゴールパネルクラス
	public class cMissionGoalPanel
	{
		private cTextObj m_genRem;

		private eMissionGoal m_missionGoal;
		private cChaseGoalEnemy[] m_goalEnemy;
		private int[] w_defeatedCount;
		private bool[] w_compeleteds;

		private GameObject m_remain       = null;
		private GameObject m_RestNumber   = null;
		private GameObject m_RestPrefix   = null;
		private GameObject m_Unit         = null;
		private GameObject m_Icon         = null;
		private GameObject m_FinishText   = null;
		private GameObject m_Window       = null;

		private int m_remainNum;
		private float m_remainTime;

		/// <summary>
		/// Owned by this panel; its remaining number and time are separate from m_remainNum and
		/// m_remainTime.
		/// </summary>
		private cMissionGoalPanelDefeat m_DefeatPanel = null;


		public cMissionGoalPanel()
		{
		}


		private void setupRemain()
		{
		}


		public void startRemain( eChaseEnemy enemy_id, int num )
		{
		}

		// 破棄
		public void Destroy()
		{
			Object.Destroy(m_remain);
			m_remain = null;
			m_DefeatPanel = null;
		}


		public void update()
		{
		}
	}


	/// <summary>
	/// Keeps its own remaining number, timer and text generator, independent of cMissionGoalPanel's
	/// readout.
	/// </summary>
	public class cMissionGoalPanelDefeat
	{
		private cTextObj m_TextGen = null;

		// ゲームオブジェクト
		private GameObject m_Base         = null;
		private GameObject m_DefeatNumber = null;
		private GameObject m_Caption      = null;
		private GameObject m_Window       = null;

		private int m_RemainNumber;
		private float m_RemainTime;


		public cMissionGoalPanelDefeat()
		{
		}


		public void show( int num )
		{
		}


		public void update()
		{
		}
	}
}
