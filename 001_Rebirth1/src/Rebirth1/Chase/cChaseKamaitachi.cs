namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseKamaitachi : cChaseEnemy
	{
		public cChaseKamaitachi(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SPEED = 1f;
		private const float BULLET_SCALE_WAIT = 1f;

		private static bool m_Loaded = false;

		public bool m_Wait;

		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;

		public float m_Angle;
		private Transform m_BulletTrans;
		
		private float m_ScaleCount;

		/// <summary>
		/// Static, so one attack-effect original serves every instance of this type.
		/// </summary>
		private static GameObject m_Eff_Attack_00Org = null;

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
