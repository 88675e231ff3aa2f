namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBullet0172 : cChaseEnemy
	{
		public cChaseBullet0172(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// The staged limits rise 2.85, 3, 3.3, with gaps of 0.15 and then 0.3.
		/// </summary>
		private const float LIFE_LIMIT1 = 2.85f;
		private const float LIFE_LIMIT1A = 3f;
		private const float LIFE_LIMIT1B = 3.3f;
		private const float BOSS_Y = 3f;
		/// <summary>
		/// This is an int constant (40), so it can size a loop or array without a cast.
		/// </summary>
		private const int SUVDIVISIONS = 40;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		private int m_index;
		private float[] sum;
		private float totalSum;
		private float m_time1;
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
