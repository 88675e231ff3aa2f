/*
 * cChaseEnemy-derived entity with two static bullet prefabs and a static m_Loaded flag shared by
 * all instances, a per-instance attribute effect value, and fixed life and wall limits.
 */
using UnityEngine;

namespace Rebirth1.Chase{
	public class cChaseMateria0006011:cChaseEnemy{
		public cChaseMateria0006011(GameObject obj) : base(obj) {
		}

		private const float LIFE_TIME=3f;
		private const float WALL_LIMIT=2.7f;

		private static GameObject m_Bullet02Org;
		private static bool m_Loaded;
		private float m_AttributeEffect;
		private static GameObject m_Bullet01Org=null;

		private void PlayAttributeEffect(){
		}

		public static void preload(){
		}

		public static void unload(){
		}

		public override void UpdateEnemy(float px,float pz){
		}
	}
}
