/*
 * cChaseEnemy-derived entity with one static bullet prefab and load flag shared by all instances,
 * its own audio clip and source, and fixed life and erase times.
 */
using UnityEngine;

namespace Rebirth1.Chase{
	public class cChaseMateria0006100:cChaseEnemy{
		public cChaseMateria0006100(GameObject obj) : base(obj) {
		}

		private const float LIFE_TIME=2.7f;
		private const float ERASE_TIME=1.5f;

		private static bool m_Loaded;
		private cChaseAudioClip m_AudioClip;
		private AudioSource m_AudioSource;
		private static GameObject m_BulletOrg=null;

		public static void preload(){
		}

		public static void unload(){
		}

		public override void UpdateEnemy(float px,float pz){
		}

		/// <summary>
		/// The names take the implicit values 0, 1 and 2 in this order, so reordering them changes
		/// each name's number.
		/// </summary>
		private enum eACID{
			SE_ARRIVE,
			SE_LOOP,
			SE_ERASE,
		}
	}
}
