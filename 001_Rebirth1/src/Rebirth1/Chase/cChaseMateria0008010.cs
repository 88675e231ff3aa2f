/*
 * cChaseEnemy-derived entity with a fixed life time, a per-instance speed and audio clip, and a
 * static bullet prefab and load flag shared by all instances.
 */
using UnityEngine;

namespace Rebirth1.Chase{
	public class cChaseMateria0008010:cChaseEnemy{
		public cChaseMateria0008010(GameObject obj) : base(obj) {
		}

		private const float LIFE_TIME=5f;

		private static bool m_Loaded;
		private float m_BulletSpeed;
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
		}
	}
}
