/*
 * cChaseEnemy-derived effect entity whose MateriaAction (an eMateriaAction value) and StartPoint
 * properties are write-only, beside a main prefab and an end time.
 */
using UnityEngine;

using Rebirth1.GM;

namespace Rebirth1.Chase{
	public class cChaseMateriaHitEffect:cChaseEnemy{
		public cChaseMateriaHitEffect(GameObject obj) : base(obj) {
		}

		private eMateriaAction m_MateriaAction;
		private GameObject m_MainPrefab;
		private float m_EndTime;

		public eMateriaAction MateriaAction{
			set{
			}
		}

		public Vector3 StartPoint{
			set{
			}
		}

		public override void UpdateEnemy(float px,float pz){
		}
	}
}
