namespace Rebirth1.Chase
{
	using UnityEngine;

	/// <summary>
	/// The effect original and loaded flag are static, so all instances of this type share them.
	/// </summary>
	public class cChaseBullet0201 : cChaseEnemy
	{
		public cChaseBullet0201(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 2.1f;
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
