namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletE0241 : cChaseEnemy
	{
		public cChaseBulletE0241(GameObject obj) : base(obj)
		{
		}

		private const float REFLECT_TOP_Y = 3f;
		private const int SUVDIVISIONS = 40;
		/// <summary>
		/// These are private instance fields despite their constant-style names, so each shot holds
		/// its own limits.
		/// </summary>
		private float LIFE_LIMIT1;
		private float LIFE_LIMIT2;
		private static GameObject m_Eff_00Org;
		private static bool m_Loaded;
		public bool m_Wait;
		private int m_index;
		private float[] sum;
		private float totalSum;
		private float m_time1;
		/// <summary>
		/// Each shot keeps its own mbChaseEnemy024 reference.
		/// </summary>
		private mbChaseEnemy024 m_Beh;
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
