namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0173 : cChaseEnemy
	{
		public cChaseBullet0173(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 2f;
		/// <summary>
		/// This is a public instance field despite its constant-style name, so each shot can carry
		/// its own speed.
		/// </summary>
		public float BULLET_SPEED;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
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
