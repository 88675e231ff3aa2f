namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletH001 : cChaseEnemy
	{
		public cChaseBulletH001(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 2.1f;

		/// <summary>
		/// Static, so one hit original serves every instance of this type.
		/// </summary>
		private static GameObject m_HitOrg;
		private static bool m_Loaded;
		public bool m_Wait;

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
