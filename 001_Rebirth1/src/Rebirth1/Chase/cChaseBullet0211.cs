namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0211 : cChaseEnemy
	{
		public cChaseBullet0211(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// The speed (1.2) and the wait (1.5) are separate fixed constants.
		/// </summary>
		private const float BULLET_SPEED = 1.2f;
		private const float BULLET_WAIT = 1.5f;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;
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
