using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0002012 : cChaseEnemy
	{
		public cChaseMateria0002012(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Same constants as 0002011; this variant also holds an audio clip.
		/// </summary>
		private const float LIFE_TIME = 10;
		
		private const float WALL_LIMIT = 2.7f;
		
		private static UnityEngine.GameObject m_BulletOrg = null;
		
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
		}
	}
}
