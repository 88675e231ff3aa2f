namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0176 : cChaseEnemy
	{
		public cChaseBullet0176(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// The limits come in pairs, 2.5 with 0.3 and 1 with 1.2; LIFE_LIMIT2A is 0.2 above
		/// LIFE_LIMIT2.
		/// </summary>
		private const float LIFE_LIMIT1 = 2.5f;
		private const float LIFE_LIMIT1A = 0.3f;
		private const float LIFE_LIMIT2 = 1f;
		private const float LIFE_LIMIT2A = 1.2f;
		private const float BOSS_Y = 3f;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		private float m_time1;
		private bool m_Bomb;
		private float m_DelayCount;
		private static string EFFPATH;

		public static void preload()
        {
        }

        public static void unload()
        {
        }

        /// <summary>
        /// Besides UpdateEnemy, this type also overrides the base reflect hook.
        /// </summary>
        public override void SetReflect(bool wep)
        {
        }

        public override void UpdateEnemy(float px, float pz)
        {
        }

	}
}
