using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0001011 : cChaseEnemy
	{
		public cChaseMateria0001011(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// The 10 lifetime and 2.7 wall limit match the 0002011, 0004011 and 0005011 variants.
		/// </summary>
		private const float LIFE_TIME = 10;
		
		private const float WALL_LIMIT = 2.7f;
		
		private static UnityEngine.GameObject m_BulletOrg = null;
		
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
