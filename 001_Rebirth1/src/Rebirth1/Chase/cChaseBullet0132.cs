using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile that holds two static effect prototypes, both shared by every bullet of this
	/// type.
	/// </summary>
	public class cChaseBullet0132 : cChaseEnemy
	{
		public cChaseBullet0132(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SPEED = 0.7f;

		private const float BULLET_SCALE_WAIT = 1f;

		private static GameObject m_Eff_00Org = null;

		private static GameObject m_Eff_01Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

		private Transform m_BulletTrans;

		private float m_ScaleCount;

		private static string EFFPATH = null;

		public static void preload()
		{
		}

		public static void unload()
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
