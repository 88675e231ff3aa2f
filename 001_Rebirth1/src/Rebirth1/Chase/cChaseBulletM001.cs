namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseBulletM001 : cChaseEnemy
	{
		public cChaseBulletM001(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// 1f * 50 folds to the float constant 50 at compile time; the lines below give 60, 6, 11
		/// and 60 the same way.
		/// </summary>
		private const float BULLET_SPEED1 = 1f * 50;
		private const float BULLET_SPEED2 = 1f * 60;
		private const float TOP_Y1 = 1f * 6;
		private const float TOP_Y2 = 1f * 11;
		private const float ANGLE_RANGE = 1f * 60;
		private const float BULLET_CYCLE = 1f;
		private const float BULLET_SCALE_WAIT = 1f;
		private const float EARTH_Y = 0.5f;
		
		/// <summary>
		/// The explicit false and the null initialisers here match the defaults C# would assign
		/// anyway.
		/// </summary>
		private static bool m_Loaded = false;
		private float m_BulletSpeed;
		private float m_X0;
		private float m_Z0;
		private float m_Angle;
		private float m_AngSin;
		private float m_AngCos;
		
		/// <summary>
		/// These public timing and height fields are set per instance, unlike the const values
		/// above.
		/// </summary>
		public float m_Gravity;
		public float m_LapTime;
		public float m_TotalTime;
		public float m_CycleTime;
		public float m_TopY;

		private cChaseEnemy m_Boss = null;
		
		private static GameObject m_BulletOrg = null;
		
		public static void preload()
        {
        }

        public static void unload()
        {
        }

        private void SmokeEnabled( bool val )
		{
		}

		public override void UpdateEnemy(float px, float pz)
        {
        }
	}
}
