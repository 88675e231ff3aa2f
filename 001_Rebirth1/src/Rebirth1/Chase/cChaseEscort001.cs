/*
 * Holds the constants and references for an escort vehicle: front and rear tire objects with a
 * running tire angle, a behaviour, a lock-on object, and a smoke object with the last smoke level.
 * The prefab and the array of crash prefabs are static and shared by all instances.
 */
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Escort001 の行動
	/// </summary>
	public class cChaseEscort001 : cChaseEnemy
	{
		public cChaseEscort001(GameObject obj) : base(obj)
		{
		}

		const float TireRadius = 0.6f;
		/// <summary>
		/// Converts radians to degrees; π/2 × 57.2958 gives 90.
		/// </summary>
		const float RADIAN2DEGREE = 180.0f / Mathf.PI;
		const float BOSS_MASS = 2;
		const float JUMP_WAIT_TIME = 0.5f;
		const float SLIDE_WAIT_TIME1 = 1.1f;


		static GameObject m_Enemy01Org = null;
		static GameObject[] m_CrashOrg;
		static bool m_Loaded = false;

		GameObject m_FrontTireObj;
		GameObject m_RearTireObj;
		cBossBehaviour m_Behaviour;
		mbChaseEscort001 m_Beh;
		float m_TireAngle = 0.0f;
		GameObject m_LockOnObj;

		/// <summary>
		/// Starts at 0 and keeps the smoke level that was last applied.
		/// </summary>
		int m_LastSmokeLevel = 0;
		GameObject m_SmokeObj;

		public static void preload()
		{
		}
		public static void unload()
		{
		}

		void UpdateSmoke()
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
