using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0154 : cChaseEnemy
	{
		public cChaseBullet0154(GameObject obj) : base(obj)
		{
		}

		private const float BOMB_Y = 0.5f;

		private const float LIMIT_Y = -0.5f;

		private const float LIFE_SPAN = 4f;

		private const float WALL_LIMIT = 2.7f;

		/// <summary>
		/// Public instance fields with no initializer, so they start at 0 unless other code sets
		/// them.
		/// </summary>
		public float BULLET_SPEED_Y;

		public float BULLET_GRAVITY;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

		private Transform m_BulletTrans;

		private float m_ScaleCount;

		private float m_TargetX;

		private float m_TargetZ;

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
