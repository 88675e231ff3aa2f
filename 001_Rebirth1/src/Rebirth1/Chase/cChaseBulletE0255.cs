namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0255 : cChaseEnemy
	{
		public cChaseBulletE0255(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 2f;
		private static GameObject m_Eff_Org;
		private static bool m_Loaded;
		public bool m_Wait;
		/// <summary>
		/// These offsets are kept per instance and are private, so only this type sets them.
		/// </summary>
		private float m_OfsX;
		private float m_OfsY;
		private float m_OfsZ;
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
