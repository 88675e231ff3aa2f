namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0178 : cChaseEnemy
	{
		public cChaseBullet0178(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// LIFE_LIMIT0 (0.01) sits just above zero, far below LIFE_LIMIT1 (1.8).
		/// </summary>
		private const float LIFE_LIMIT0 = 0.01f;
		private const float LIFE_LIMIT1 = 1.8f;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		private float m_time1;
		private float m_DelayCount;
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
