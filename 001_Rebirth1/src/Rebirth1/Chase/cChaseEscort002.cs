/*
 * Holds the constants and references for a second escort vehicle: body, tire objects and tire
 * angle, a jump flag and slide and jump wait counters. Its shadow is reached through a
 * MeshRenderer. The vehicle and tail-lamp prefabs are static and shared.
 */
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Escort002 の行動
	/// </summary>
	public class cChaseEscort002 : cChaseEnemy
	{
		public cChaseEscort002(GameObject obj) : base(obj)
		{
		}

		const float TireRadius = 0.6f;
		const float RADIAN2DEGREE = 180.0f / Mathf.PI;
		const float BOSS_MASS = 2;
		const float JUMP_WAIT_TIME = 0.5f;
		/// <summary>
		/// Slide waits for 1.1, more than twice the 0.5 jump wait.
		/// </summary>
		const float SLIDE_WAIT_TIME1 = 1.1f;

		static GameObject m_Enemy01Org = null;
		static GameObject m_Eff_Enemy_TailLamp_00Org = null;
		static bool m_Loaded = false;

		bool m_BigJump;
		float m_SlideCountWait1;
		float m_JumpCountWait1;
		/// <summary>
		/// Null until assigned.
		/// </summary>
		MeshRenderer m_ChaseBossShadow = null;

		GameObject m_body = null;
		GameObject m_FrontTireObj;
		GameObject m_RearTireObj;
		cBossBehaviour m_Behaviour;
		mbChaseEscort002 m_Beh;
		float m_TireAngle = 0.0f;

		public static void preload()
		{
		}
		void UpdateA( float px, float pz )
		{
		}
		public override void UpdateEnemy( float px, float pz )
		{
		}
	}
}
