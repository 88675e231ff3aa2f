namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0218 : cChaseEnemy
	{
		public cChaseBullet0218(GameObject obj) : base(obj)
		{
		}

		private const float WALL_LIMIT = 2.7f;
		/// <summary>
		/// TOP_Y, both life spans, BULLET_SPEED and BULLET_Z are public instance fields, set per
		/// shot despite their names.
		/// </summary>
		public float TOP_Y;
		public float LIFE_SPAN1;
		public float LIFE_SPAN2;
		public float BULLET_SPEED;
		public float BULLET_Z;
		public float m_TargetX;
		public Transform m_Target;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;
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

        /// <summary>
        /// This is public, so code outside this type can call it on a live instance.
        /// </summary>
        public void KillSoon()
        {
        }
	}
}
