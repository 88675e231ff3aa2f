using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with a static, shared effect prototype plus per-bullet animator and clips.
	/// </summary>
	public class cChaseBullet0054 : cChaseEnemy
	{
		public cChaseBullet0054(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Public instance fields, not constants: each bullet has its own copy, and other code may
		/// overwrite it.
		/// </summary>
		public float TARGET_POSZ = 0.5f;

		public float WAIT1 = 0.5f;

		public float WAIT2 = 0.1f;

		private static GameObject m_EffectOrg = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		private float m_X0;

		private Animator m_Anim;

		private AudioClip[] m_Clip;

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
