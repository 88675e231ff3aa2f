using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseLimitBurst002 : cChaseEnemy
	{
		public cChaseLimitBurst002(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Lifetime of the burst; all three limit-burst classes use the same 2.1.
		/// </summary>
		private const float LIFE_SPAN = 2.1f;
		
		/// <summary>
		/// Static, so one effect prefab is shared by every instance of this class.
		/// </summary>
		private static UnityEngine.GameObject m_Eff_00Org = null;
		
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
