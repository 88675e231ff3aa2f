using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Same lifetime and wall limit as 0001011, plus a per-instance attribute effect value.
	/// </summary>
	public class cChaseMateria0001012 : cChaseEnemy
	{
		public cChaseMateria0001012(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_TIME = 10;
		
		private const float WALL_LIMIT = 2.7f;
		
		private static UnityEngine.GameObject m_BulletOrg = null;
		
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
