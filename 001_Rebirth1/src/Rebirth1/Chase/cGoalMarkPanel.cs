/*
 * Holds the goal-mark prefab path and a destroy flag that isDestroy sets from outside.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Chase
{
	public class cGoalMarkPanel
	{
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/GoalMarkPanel/GoalMarkPanel.prefab";

		GameObject m_prefab;
		bool m_destroy;

		public cGoalMarkPanel()
		{
		}

		public bool isDestroy { set { m_destroy = value;} }

	}
}
