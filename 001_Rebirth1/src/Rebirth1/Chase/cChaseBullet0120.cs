using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0120 : cChaseEnemy
	{
		public cChaseBullet0120(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SPEED = 0.8f;

		private const float BULLET_SCALE_WAIT = 1f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

		private Transform m_BulletTrans;

		private static string EFFPATH = null;

		public static void preload()
		{
		}

		public static void unload()
		{
		}

		private void SmokeEnabled(bool val)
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
