using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0004013 : cChaseEnemy
	{
		public cChaseMateria0004013(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Lifetime 5, half the 10 of the 0004011 variant.
		/// </summary>
		private const float LIFE_TIME = 5;
		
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
