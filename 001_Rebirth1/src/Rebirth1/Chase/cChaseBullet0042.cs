using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile whose prototypes and names are static arrays shared by every bullet of this
	/// type.
	/// </summary>
	public class cChaseBullet0042 : cChaseEnemy
	{
		public cChaseBullet0042(GameObject obj) : base(obj)
		{
		}

		private const float BULLET_SPEED = 0.8f;

		private const float BULLET_WAIT = 1.5f;

		/// <summary>
		/// Null as declared until assigned, so any index into it before assignment throws
		/// NullReferenceException.
		/// </summary>
		private static GameObject[] m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		private static string[] m_Names;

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
