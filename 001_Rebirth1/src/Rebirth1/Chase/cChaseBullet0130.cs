using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0130 : cChaseEnemy
	{
		public cChaseBullet0130(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 6f;

		private const float TOP_Y = 2f;

		private const float SPEED_Y = 10f;

		private const float BULLET_SPEED = 30f;

		private const float BULLET_CYCLE = 2.5f;

		private const float BULLET_SCALE_WAIT = 1f;

		private const float WALL_LIMIT = 2.7f;

		private const float EARTH_Y = 1f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

		private float m_Gravity;

		private Transform m_BulletTrans;

		private float m_ScaleCount;

		private float m_LapTime;

		private float m_CycleTime;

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
