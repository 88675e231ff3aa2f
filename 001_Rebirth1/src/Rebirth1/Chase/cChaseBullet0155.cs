using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0155 : cChaseEnemy
	{
		public cChaseBullet0155(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 5.1f;

		private const float LIFE_SE = 1.8f;

		private const float LIMIT_Z = 10f;

		private const float BULLET_SPEED = 0f;

		/// <summary>
		/// Along-to-across size ratio is 5:1.
		/// </summary>
		private const float BULLET_SCALE_X = 1f;

		private const float BULLET_SCALE_Z = 5f;

		private const float BULLET_SCALE_WAIT = 1f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		private Transform m_BulletTrans;

		private float m_SeCount;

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
