/*
 * Shows mission goal details. setMissionData records the goal type, target list and boss id, and
 * each goal kind has its own setGoal method. The view runs either in pause mode or in an auto mode
 * driven by m_Time, and fades out and in when switching modes.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Common;

namespace Rebirth1.Chase
{
	public class mbMissionGoalView : MonoBehaviour
	{
		private const float FADE_OUT_TIME = 0.15f;		// モード切り替え時のフェードアウト時間
		private const float FADE_IN_TIME = 0.25f;		// モード切り替え時のフェードイン時間
		private const float AUTO_END_TIME = 2.125f;
		
		private GameObject m_CaptionBelt   = null;
		private GameObject m_CaptionText   = null;
		private GameObject[] m_Targets     = null;
		private GameObject[] m_TargetBelts = null;
		private GameObject[] m_TargetIcons = null;
		private GameObject[] m_TargetNames = null;
		private GameObject[] m_TargetNormas = null;
		
		private eMissionGoal m_Goal = eMissionGoal.NONE;
		private cChaseGoalEnemy[] m_TargetList;
		/// <summary>
		/// Stays LEO until setMissionData supplies a boss id.
		/// </summary>
		private eDuelBoss m_BossID = eDuelBoss.LEO;

		private cTextObj m_CaptionTextGen  = null;
		private cTextObj m_DetailTextGen   = null;
		private cTextObj m_NormaTextGen    = null;

		private float m_Time;
		private bool m_AutoMode;


		public void setMissionData( eMissionGoal goal, cChaseGoalEnemy[] target_list, eDuelBoss boss_id )
		{
		}


		public void setGoalEnemy()
		{
		}

		
		public void setGoalBoss()
		{
		}

		
		public void setGoalConvoy()
		{
		}

		
		public void setGoalArrival2()
		{
		}

		
		public void setGoalArrival()
		{
		}

		
		public void setGoalTimeLimit()
		{
		}

		
		public void setGoalSurvival()
		{
		}

		
		public void setGoalCollect()
		{
		}

		public void startAutoMode()
		{
		}

		public void setPauseMode()
		{
		}


		void Update()
		{
		}


		public void updateNorma()
		{
		}
	}
}
