using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0004012 : cChaseEnemy
	{
		public cChaseMateria0004012(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// At 3.5, this is the shortest lifetime among the 012 variants, which otherwise use 10.
		/// </summary>
		private const float LIFE_TIME = 3.5f;
		
		private const float WALL_LIMIT = 2.7f;
		
		private static UnityEngine.GameObject m_BulletOrg = null;
		
		private static bool m_Loaded = false;
		
		private bool m_TargetIsBoss;
		
		private float m_AttributeEffect;
		
		/// <summary>
		/// Per-instance reference to an enemy, kept apart from any target field.
		/// </summary>
		private cChaseEnemy m_AttachEnemy;
		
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
