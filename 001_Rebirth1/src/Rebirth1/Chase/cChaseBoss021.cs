using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Chase boss whose prototype and loaded flag are static and shared by every instance.
	/// </summary>
	public class cChaseBoss021 : cChaseEnemy
	{
		public cChaseBoss021(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// One full turn of a tire this size covers 2π × 0.6 ≈ 3.77 units.
		/// </summary>
		private const float TireRadius = 0.6f;

		/// <summary>
		/// About 180/π, so 2 radians × 57.29576 ≈ 114.59 degrees.
		/// </summary>
		private const float RADIAN2DEGREE = 57.29576f;

		/// <summary>
		/// BOSS_MASS, JUMP_WAIT_TIME and SLIDE_WAIT_TIME1 have the same values as in cChaseBoss019.
		/// </summary>
		private const float BOSS_MASS = 2f;

		private const float JUMP_WAIT_TIME = 0.5f;

		private const float SLIDE_WAIT_TIME1 = 1.1f;

		private static GameObject m_Enemy01Org = null;

		private static bool m_Loaded = false;

		private bool m_BigJump;

		private float m_SlideCountWait1;

		private float m_JumpCountWait1;

		private MeshRenderer m_ChaseBossShadow;

		private GameObject m_body;

		private GameObject m_FrontTireObj;

		private GameObject m_RearTireObj;

		private cBossBehaviour m_Behaviour;

		private cBoss021Behaviour m_Beh;

		private float m_TireAngle;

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
