using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0002013 : cChaseEnemy
	{
		public cChaseMateria0002013(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Lifetime matches 0002011 and 0002012, but this variant has no wall limit.
		/// </summary>
		private const float LIFE_TIME = 10;
		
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
