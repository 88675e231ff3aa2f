using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseLimitBurst003 : cChaseEnemy
	{
		public cChaseLimitBurst003(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Same 2.1 lifetime as the other two limit bursts; this one holds no audio clip.
		/// </summary>
		private const float LIFE_SPAN = 2.1f;
		
		/// <summary>
		/// Static, so one effect prefab is shared by every instance.
		/// </summary>
		private static UnityEngine.GameObject m_Eff_00Org = null;
		
		private static bool m_Loaded = false;
		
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
