namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0212 : cChaseEnemy
	{
		public cChaseBullet0212(GameObject obj) : base(obj)
		{
		}

		private const float WALL_LIMIT = 2.7f;
		/// <summary>
		/// TOP_Y, both life spans and BULLET_SPEED are public instance fields, set per shot despite
		/// their constant-style names.
		/// </summary>
		public float TOP_Y;
		public float LIFE_SPAN1;
		public float LIFE_SPAN2;
		public float BULLET_SPEED;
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
	}
}
