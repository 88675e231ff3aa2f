namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0214 : cChaseEnemy
	{
		public cChaseBullet0214(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 10f;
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

        /// <summary>
        /// This is public, so code outside this type can call it on a live instance.
        /// </summary>
        public void KillSoon()
        {
        }
	}
}
