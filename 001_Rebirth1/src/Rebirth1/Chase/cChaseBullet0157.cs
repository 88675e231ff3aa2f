namespace Rebirth1.Chase
{
	using UnityEngine;

	/// <summary>
	/// Per-shot motion state lives in instance fields, while the effect original, loaded flag and
	/// EFFPATH are static, so every instance of this type shares one copy of them.
	/// </summary>
	public class cChaseBullet0157 : cChaseEnemy
	{
		public cChaseBullet0157(GameObject obj) : base(obj)
		{
		}

		private const float HORMING_RATE = 1f;
		private const float BULLET_SCALE_X = 5f;
		/// <summary>
		/// The Z scale target is twice the X one (10 against 5).
		/// </summary>
		private const float BULLET_SCALE_Z = 10f;
		private const float BULLET_SCALE_WAIT = 1f;
		private const float LIFE_SPAN = 5f;
		private const float WALL_LIMIT = 2.7f;
		private const float GRAVITY = 15f;
		private const float EARTH_Y1 = 2f;
		private const float EARTH_Y2 = -2.5f;
		/// <summary>
		/// Static, so preload and unload act on every instance of this type at once, not on one
		/// shot.
		/// </summary>
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;
		public float m_Angle;
		public float m_SpeedX;
		public float m_SpeedY;
		private Transform m_BulletTrans;
		private float m_ScaleCount;
		private GameObject m_SpawnObj;
		private static string EFFPATH;

		public static void preload()
        {
        }

        public static void unload()
        {
        }

        private void LookAtPlayer()
        {
        }

        public override void UpdateEnemy(float px, float pz)
        {
        }
	}
}
