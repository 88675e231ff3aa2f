namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseFreeze : cChaseEnemy
	{
		public cChaseFreeze(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SPEED = 1f;
		private const float BULLET_SCALE_WAIT = 1f;
		
		private static bool m_Loaded;

		public bool m_Wait;

		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;

		public float m_Angle;
		private Transform m_BulletTrans;

		/// <summary>
		/// Both the scale counter and the scale value are kept per instance.
		/// </summary>
		private float m_ScaleCount;
		private float m_Scale;
		
		/// <summary>
		/// Static, so one freeze-bullet original serves every instance of this type.
		/// </summary>
		private static GameObject m_Eff_Freeze_Bullet_00Org = null;

		public static void preload()
        {
        }

        private void SmokeEnabled( bool val )
        {
		}

		private void LookAtPlayer()
        {
		}

		public override void UpdateEnemy(float px, float pz)
        {
		}
	}
}
