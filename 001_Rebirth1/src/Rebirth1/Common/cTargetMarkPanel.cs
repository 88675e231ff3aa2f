/*
 * Target mark that reports damage numbers through a cEnemyDamagePanel. SetDamage forwards
 * directly, with isFullPow choosing between the same two animation names cBossGaugePanel uses, so
 * m_enemyDamagePanel must be set before any damage arrives.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Common
{
	public class cTargetMarkPanel
	{
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/TargetMarkPanel/TargetMarkPanel.prefab";

		GameObject m_prefab;
		cEnemyDamagePanel m_enemyDamagePanel;
		bool m_destroy;

		public cTargetMarkPanel()
		{
		}

		public bool isDestroy { set { m_destroy = value;} }
		
		public void SetDamage(int damage, Vector3 pos, bool isFullPow, cChaseAttackInfo.eEffectType damageType = cChaseAttackInfo.eEffectType.NORMAL)
		{
			m_enemyDamagePanel.SetDamageWork(damage,pos,isFullPow ? "Action * SpecialActive 3" : "Action * SpecialActive 2", (int)damageType);
		}
	}
}
