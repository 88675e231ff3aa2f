namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0244 : cChaseEnemy
	{
		public cChaseBulletE0244(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_WAIT = 1.5f;
		/// <summary>
		/// This is a public instance field despite its constant-style name; BULLET_WAIT stays a
		/// fixed 1.5.
		/// </summary>
		public float BULLET_SPEED;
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
