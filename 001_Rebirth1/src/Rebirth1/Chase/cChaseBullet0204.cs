namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0204 : cChaseEnemy
	{
		public cChaseBullet0204(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// This is negative (-90), so adding it decreases a value; WALL_LIMIT_Z is likewise
		/// negative at -7.
		/// </summary>
		private const float BULLET_SPEED = -90f;
		private const float WALL_LIMIT = 5.7f;
		private const float WALL_LIMIT_Z = -7f;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;
		public float m_Angle;
		private Transform m_BulletTrans;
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
