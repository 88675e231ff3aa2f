using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with a static, shared effect prototype plus per-bullet animator and clips.
	/// </summary>
	public class cChaseBullet0053 : cChaseEnemy
	{
		public cChaseBullet0053(GameObject obj) : base(obj)
		{
		}

		private const float WALL_LIMIT = 2.7f;

		/// <summary>
		/// Public instance field, not a constant, so its value can differ per bullet.
		/// </summary>
		public float LIFE_SPAN = 0.1f;

		private static GameObject m_EffectOrg = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		public float m_AddX = -1000f;

		public float m_AddY = -1000f;

		public float m_AddZ = -1000f;

		private int m_ID;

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
