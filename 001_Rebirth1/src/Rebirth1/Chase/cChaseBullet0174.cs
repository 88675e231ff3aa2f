namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0174 : cChaseEnemy
	{
		public cChaseBullet0174(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Public static, not const: one write changes the limit for every instance of this type at
		/// once.
		/// </summary>
		public static float LIFE_LIMIT1;
		public static float LIFE_LIMIT2;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		private float m_time1;
		private float m_timeWait;
		public float m_AddX;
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
