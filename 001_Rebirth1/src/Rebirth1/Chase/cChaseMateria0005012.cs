using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0005012 : cChaseEnemy
	{
		public cChaseMateria0005012(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Same constants as 0005011, plus a per-instance attribute effect value.
		/// </summary>
		private const float LIFE_TIME = 10;
		
		private const float WALL_LIMIT = 2.7f;
		
		private static UnityEngine.GameObject m_Bullet01Org = null;
		/// <summary>
		/// This has no initializer, but as a static reference field it still starts as null.
		/// </summary>
		private static UnityEngine.GameObject m_Bullet02Org;
		private static bool m_Loaded = false;
		
		private float m_AttributeEffect;
		private void PlayAttributeEffect()
		{
		}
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
