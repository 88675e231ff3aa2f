namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0042 : cChaseEnemy
	{
		public cChaseBulletE0042(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 5f;
		/// <summary>
		/// This public field is set per instance, unlike the const LIFE_SPAN.
		/// </summary>
		public float SPEED_DECELERATION;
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
