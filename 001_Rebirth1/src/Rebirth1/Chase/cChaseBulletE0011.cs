namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0011 : cChaseEnemy
	{
		public cChaseBulletE0011(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// This type uses 0.7 here, below the 1 set for the same name in cChaseBullet0157.
		/// </summary>
		private const float HORMING_RATE = 0.7f;
		private const float BULLET_SCALE_WAIT = 1f;
		private const float BULLET_SCALE_X = 5f;
		private const float BULLET_SCALE_Z = 50f;
		/// <summary>
		/// The R scale values are double the plain ones: 10 against 5 on X, and 100 against 50 on
		/// Z.
		/// </summary>
		private const float BULLET_SCALE_XR = 10f;
		private const float BULLET_SCALE_ZR = 100f;
		private const float LIFE_SPAN = 5f;
		private const float WALL_LIMIT = 2.7f;

		/// <summary>
		/// This public field is set per instance, unlike the const tuning values above it.
		/// </summary>
		public float SPEED_DECELERATION;
		private static GameObject m_Eff_Org;
		private static bool m_Loaded;
		public bool m_Wait;
		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;
		public float m_Angle;
		public float m_Speed;
		private float m_TargetX;
		private float m_TargetZ;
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
