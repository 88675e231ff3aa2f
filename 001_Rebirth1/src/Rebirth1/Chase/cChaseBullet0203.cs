namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0203 : cChaseEnemy
	{
		public cChaseBullet0203(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// BULLET_SCALE is the fixed 50, while m_BulletScale below is held separately for each
		/// instance.
		/// </summary>
		private const float BULLET_SCALE = 50f;
		private const float WALL_LIMIT = 2.7f;
		private const float BULLET_RADIUS = 0.4f;
		private const int SUVDIVISIONS = 40;
		public float TOP_Y;
		private float m_BulletScale;
		/// <summary>
		/// LIFE_SPAN1 and LIFE_SPAN2 are public and set per shot; m_LifeSpan is private, so outside
		/// code sets the pair, not m_LifeSpan.
		/// </summary>
		public float LIFE_SPAN1;
		public float LIFE_SPAN2;
		private float m_LifeSpan;
		private float m_BulletSpeed;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;
		public float m_Angle;
		private GameObject m_StandObj;
		private float m_pA;
		private float m_pK;
		private float m_time1;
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
