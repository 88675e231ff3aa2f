/*
 * cChaseEnemy-derived entity whose MateriaAction and StartPoint properties are write-only, so
 * callers can set them but never read them back. It also has a public static prefab array shared
 * by all instances and a static releaseAll.
 */
using UnityEngine;

using Rebirth1.GM;

namespace Rebirth1.Chase{
	public class cChaseMateriaBase:cChaseEnemy{
		public cChaseMateriaBase(GameObject obj) : base(obj) {
		}

		private const float COMET_Z=30f;
		private const float COMET_MOVE_Z=0f;

		private cMateriaAction m_MateriaAction;
		private GameObject m_MainPrefab;
		private float m_EndTime;
		private eMateriaStartPoint m_StartType;
		private eMateriaBehavior m_Behavior;
		public static GameObject[] s_Prefabs;

		public cMateriaAction MateriaAction{
			set{
			}
		}

		public Vector3 StartPoint{
			set{
			}
		}

		public override void UpdateEnemy(float px,float pz){
		}

		public static void releaseAll(){
		}
	}
}
