namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0202 : cChaseEnemy
	{
		public cChaseBullet0202(GameObject obj) : base(obj)
		{
		}

		private const float LAND_Y = 0.8f;
		private const float LIFE_SPAN = 5.1f;
		private const float BULLET_SCALE_X = 5f;
		/// <summary>
		/// The Z scale target is ten times the X one (50 against 5).
		/// </summary>
		private const float BULLET_SCALE_Z = 50f;
		/// <summary>
		/// LIMIT_Z (10) is a bound separate from the scale constants.
		/// </summary>
		private const float LIMIT_Z = 10f;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public float m_AddX;
		public float m_AddZ;
		public float m_Angle;
		private static string EFFPATH;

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
