using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile. Its effect prototype, path and loaded flag are static, shared by every
	/// bullet of this type and kept across scene loads.
	/// </summary>
	public class cChaseBullet0011 : cChaseEnemy
	{
		public cChaseBullet0011(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SPEED = 1f;

		private const float BULLET_SCALE_WAIT = 1f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

		private Transform m_BulletTrans;

		private float m_ScaleCount;

		private float m_Scale;

		private static string EFFPATH = null;

		/// <summary>
		/// Static, so it can reach only the shared fields, not one bullet's state.
		/// </summary>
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
