namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0215 : cChaseEnemy
	{
		public cChaseBullet0215(GameObject obj) : base(obj)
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
		/// <summary>
		/// This is a reference held by each shot; it is separate from the plain m_TargetX value
		/// above.
		/// </summary>
		public Transform m_Target;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;
		private float m_Y0;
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
