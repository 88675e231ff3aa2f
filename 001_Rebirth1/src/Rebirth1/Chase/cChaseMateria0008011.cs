/*
 * cChaseEnemy-derived entity with fixed life time and wall limit and a static bullet prefab and
 * load flag shared by every instance.
 */
using UnityEngine;

namespace Rebirth1.Chase{
	public class cChaseMateria0008011:cChaseEnemy{
		public cChaseMateria0008011(GameObject obj) : base(obj) {
		}

		private const float LIFE_TIME=10f;
		private const float WALL_LIMIT=2.7f;

		private static bool m_Loaded;
		private static GameObject m_BulletOrg=null;

		public static void preload(){
		}

		public static void unload(){
		}

		public override void UpdateEnemy(float px,float pz){
		}
	}
}
