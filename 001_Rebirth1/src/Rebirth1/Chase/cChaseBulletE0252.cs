namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0252 : cChaseEnemy
	{
		public cChaseBulletE0252(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 2f;
		/// <summary>
		/// The effect original and loaded flag are static, so all instances of this type share
		/// them.
		/// </summary>
		private static GameObject m_Eff_Org;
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
