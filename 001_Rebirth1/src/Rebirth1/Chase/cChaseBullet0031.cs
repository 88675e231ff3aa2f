using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0031 : cChaseEnemy
	{
		public cChaseBullet0031(GameObject obj) : base(obj)
		{
		}

		private const float HORMING_RATE = 0.7f;

		private const float BULLET_SCALE_WAIT = 1f;

		private const float BULLET_SCALE_X = 5f;

		private const float BULLET_SCALE_Z = 50f;

		/// <summary>
		/// The R sizes are double the plain ones (5 → 10 across, 50 → 100 along), so both keep a
		/// 1:10 ratio.
		/// </summary>
		private const float BULLET_SCALE_XR = 10f;

		private const float BULLET_SCALE_ZR = 100f;

		private const float LIFE_SPAN = 5f;

		private const float WALL_LIMIT = 2.7f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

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
