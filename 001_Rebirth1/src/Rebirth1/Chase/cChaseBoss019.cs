using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Chase boss. Its prototype objects and loaded flag are static, so every instance of this boss
	/// shares them, and they keep their values across scene loads.
	/// </summary>
	public class cChaseBoss019 : cChaseEnemy
	{
		public cChaseBoss019(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// BOSS_MASS, JUMP_WAIT_TIME and SLIDE_WAIT_TIME1 have the same values as in cChaseBoss021.
		/// </summary>
		private const float BOSS_MASS = 2f;

		private const float JUMP_WAIT_TIME = 0.5f;

		private const float SLIDE_WAIT_TIME1 = 1.1f;

		private static GameObject m_Enemy01Org = null;

		private static GameObject m_Eff_Enemy_TailLamp_00Org = null;

		private static bool m_Loaded = false;

		private bool m_BigJump;

		private float m_SlideCountWait1;

		private float m_JumpCountWait1;

		private MeshRenderer m_ChaseBossShadow;

		private GameObject m_body;

		private cBossBehaviour m_Behaviour;

		private cBoss019Behaviour m_Beh;

		/// <summary>
		/// Static, so it can reach only the shared static fields, never one boss's own fields.
		/// </summary>
		public static void preload()
		{
		}

		private void UpdateA(float px, float pz)
		{
		}

		public override void UpdateEnemy(float px, float pz)
		{
		}

		public static void unload()
		{
		}
	}
}
