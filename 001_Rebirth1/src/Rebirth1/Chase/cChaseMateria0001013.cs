using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0001013 : cChaseEnemy
	{
		public cChaseMateria0001013(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Shorter lifetime than the 011 and 012 variants: 5 against 10.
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
