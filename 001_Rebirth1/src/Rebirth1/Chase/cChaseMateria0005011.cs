using UnityEngine;

namespace Rebirth1.Chase 
{
	public class cChaseMateria0005011 : cChaseEnemy
	{
		public cChaseMateria0005011(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Same 10 lifetime and 2.7 wall limit as the other 011 variants.
		/// </summary>
		private const float LIFE_TIME = 10;
					
		private const float WALL_LIMIT = 2.7f;
		
		private static UnityEngine.GameObject m_Bullet01Org = null;
		/// <summary>
		/// This has no initializer, but as a static reference field it still starts as null.
		/// </summary>
		private static UnityEngine.GameObject m_Bullet02Org;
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
