namespace Rebirth1.Chase
{
	using UnityEngine;

	/// <summary>
	/// The effect original and loaded flag are static, so all instances of this type share them.
	/// </summary>
	public class cChaseBulletE0041 : cChaseEnemy
	{
		public cChaseBulletE0041(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 5f;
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
