namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0141 : cChaseEnemy
	{
		public cChaseBulletE0141(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 4f;
		private const float SPEED_Y = 10f;
		private const float BULLET_SPEEDY = 2f;
		private const float BULLET_SPEED = 10f;
		private const float BULLET_CYCLE = 2.5f;
		private const float BULLET_SCALE_WAIT = 1f;
		private const float WALL_LIMIT = 2.7f;
		/// <summary>
		/// EARTH_Y is 0.5; this type has no TOP_Y constant, unlike its siblings.
		/// </summary>
		private const float EARTH_Y = 0.5f;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public float m_AddX;
		public float m_AddZ;
		public float m_Angle;
		private static string EFFPATH;

		/// <summary>
		/// This is public, so code outside this type can call it on a live instance.
		/// </summary>
		public void Kill()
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
