/*
 * cChaseEnemy-derived entity with a fixed life time, its own audio clip, and a static bullet
 * prefab and load flag shared by all instances; eACID names 0 and 1.
 */
using UnityEngine;

namespace Rebirth1.Chase{
	public class cChaseMateria0008100:cChaseEnemy{
		public cChaseMateria0008100(GameObject obj) : base(obj) {
		}

		private const float LIFE_TIME=5f;

		private static bool m_Loaded;
		private cChaseAudioClip m_AudioClip;
		private static GameObject m_BulletOrg=null;

		public static void preload(){
		}

		public static void unload(){
		}

		public override void UpdateEnemy(float px,float pz){
		}

		private enum eACID{
			SE_FIRE,
			SE_FIRE_LOOP,
		}
	}
}
