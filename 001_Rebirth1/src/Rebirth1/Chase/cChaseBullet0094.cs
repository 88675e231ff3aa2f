using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect state. Its speed is negative, like
	/// cChaseBullet0071's.
	/// </summary>
	public class cChaseBullet0094 : cChaseEnemy
	{
		public cChaseBullet0094(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SPEED = -90f;

		private const float WALL_LIMIT = 5.7f;

		private const float WALL_LIMIT_Z = -7f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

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

		public override void UpdateEnemy(float px, float pz)
		{
		}
	}
}
