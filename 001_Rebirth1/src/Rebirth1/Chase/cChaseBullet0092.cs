using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect prototype, path and loaded flag.
	/// </summary>
	public class cChaseBullet0092 : cChaseEnemy
	{
		public cChaseBullet0092(GameObject obj) : base(obj)
		{
		}

		private const float LAND_Y = 0.8f;

		private const float LIFE_SPAN = 5.1f;

		/// <summary>
		/// Along-to-across size ratio is 50:5, that is 10:1.
		/// </summary>
		private const float BULLET_SCALE_X = 5f;

		private const float BULLET_SCALE_Z = 50f;

		private const float LIMIT_Z = 10f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public float m_AddX = -1000f;

		public float m_AddZ = -1000f;

		public float m_Angle;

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
