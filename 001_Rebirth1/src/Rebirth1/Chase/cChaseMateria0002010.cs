using Rebirth1.Duel;
using Rebirth1.GM;
using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0002010 : cChaseEnemy
	{
		public cChaseMateria0002010(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Private enum with a single member, so SE_FIRE has the value 0.
		/// </summary>
		private enum eACID
		{
			SE_FIRE
		}
		
		/// <summary>
		/// Lifetime 5 is half the 10 used by the 0002011 to 0002013 variants.
		/// </summary>
		private const float LIFE_TIME = 5;
		
		private static UnityEngine.GameObject m_BulletOrg = null;
		
		private static bool m_Loaded = false;
		
		private cChaseAudioClip m_AudioClip;
		
		private AudioSource m_AudioSource;
		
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
