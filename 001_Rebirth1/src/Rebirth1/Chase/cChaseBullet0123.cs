using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Boss projectile with static, shared effect state.
	/// </summary>
	public class cChaseBullet0123 : cChaseEnemy
	{
		public cChaseBullet0123(GameObject obj) : base(obj)
		{
		}

		private const float LIFE_SPAN = 2.1f;

		private static GameObject m_Eff_00Org = null;

		private static bool m_Loaded = false;

		public bool m_Wait = false;

		/// <summary>
		/// Typed to cBoss012Behaviour, so it can hold only that behaviour or a subclass of it.
		/// </summary>
		private cBoss012Behaviour m_Behaviour;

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
