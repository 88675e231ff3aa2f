namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0175 : cChaseEnemy
	{
		public cChaseBullet0175(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_LIMIT1 = 5f;
		/// <summary>
		/// Public static, not const, so a new value applies to every instance of this type,
		/// including shots already live.
		/// </summary>
		public static float BULLET_SPEED;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		private float m_time1;
		public float m_AddX;
		public float m_AddZ;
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
