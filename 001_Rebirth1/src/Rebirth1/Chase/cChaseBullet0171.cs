namespace Rebirth1.Chase
{
	using UnityEngine;

	/// <summary>
	/// The effect original and loaded flag are static and shared by all instances; m_FireLoopVol is
	/// kept separately for each shot.
	/// </summary>
	public class cChaseBullet0171 : cChaseEnemy
	{
		public cChaseBullet0171(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 3f;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		private float m_FireLoopVol;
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
