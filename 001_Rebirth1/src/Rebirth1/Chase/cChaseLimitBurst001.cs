using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseLimitBurst001 : cChaseEnemy
	{
		public cChaseLimitBurst001(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Lifetime of the burst; all three limit-burst classes use the same 2.1.
		/// </summary>
		private const float LIFE_SPAN = 2.1f;
		
		/// <summary>
		/// Static, so one effect prefab is shared by every instance of this class.
		/// </summary>
		private static UnityEngine.GameObject m_Eff_00Org = null;
		
		private static bool m_Loaded = false;
		
		private cChaseAudioClip m_AudioClip;
		
		public static void preload()
		{
		}
		
		public static void unload()
		{
		}
		
		public override void UpdateEnemy(float px, float pz)
		{
			// 出た瞬間にコース上の敵すべてを倒し, LIFE_SPAN で消える
			if (m_Age == 0f) {
				cChaseAttackInfo cai = gameObject.AddComponent<cChaseAttackInfo>();
				cai.m_AttackType = cChaseAttackInfo.eType.BREAK;
				cai.m_Kind = cChaseStageParam.eStageParamKind.LIMIT_BURST;
				foreach (cChaseEnemy enemy in m_MakeMap.ChaseEnemies.ToArray()) {
					int dead = cMakeMap.m_TotalDeadCount;
					enemy.ExecuteDamage(cai, true);
					m_MakeMap.m_LimitBurstDefeatCount += cMakeMap.m_TotalDeadCount - dead;
				}
			}
			m_Age += Time.deltaTime;
			if (m_Age >= LIFE_SPAN) {
				m_MakeMap.ChaseEnemies.Remove(this);
				Object.Destroy(gameObject);
			}
		}
	}
}
