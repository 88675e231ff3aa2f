/*
 * Holds the AI state, tuning constants and object references for one enemy vehicle in the chase.
 * UpdateEnemy overrides the base class and takes the player's x and z position. The prefab
 * reference, the effect reference and the loaded flag are static, so every instance of this enemy
 * shares them.
 */
using UnityEngine;

/// <summary>
/// Enemy025の行動
/// </summary>
public class cChaseEnemy025 : Rebirth1.Chase.cChaseEnemy
{
	public cChaseEnemy025(GameObject obj) : base(obj)
	{
	}


	public enum eEAI
	{
		EAI_NONE,			//初期値
		EAI_FALL,			//Ｙ軸補正中
		EAI_DEAD,			// 死亡
		EAI_KILL,			// 死亡演出
		EAI_01_RUN,			// 走る
	};
	const float TireRadius = 0.6f;
	/// <summary>
	/// Multiplying an angle in radians by this gives degrees, for example 1 × 57.2958 ≈ 57.3
	/// degrees.
	/// </summary>
	const float RADIAN2DEGREE = 180.0f / Mathf.PI;
	const float BOSS_MASS = 2;
	const float JUMP_WAIT_TIME = 0.5f;
	const float SLIDE_WAIT_TIME1 = 1.1f;
	/// <summary>
	/// Starts at EAI_NONE, the value that the enum's comment marks as the initial value.
	/// </summary>
	public eEAI m_Eai = eEAI.EAI_NONE;

	string BODY_ROOT = null;
	static GameObject m_Enemy01Org = null;

	static GameObject m_InEffect00Org = null;
	static bool m_Loaded = false;

	bool m_BigJump;
	float m_SlideCountWait1;
	float m_JumpCountWait1;
	cChaseShadow m_ChaseBossShadow;
	float m_ChaseBossShadowRate;

	GameObject m_body;
	GameObject m_FrontTireObj;
	GameObject m_RearTireObj;
	mbChaseEnemy025 m_Beh;
	float m_TireAngle = 0.0f;
	float m_LifeTime = 0;

	public static void preload()
	{
	}
	public static void unload()
	{
	}
	void SetDead(Rebirth1.Chase.cChaseEnemy.eCauseOfDeath deadType)
	{

	}

	protected override void ExecDamage(long damageValue)
	{
	}

	void CheckDead()
	{
	}

	void UpdateA(float px, float pz)
	{
	}
	public override void UpdateEnemy(float px, float pz)
	{
	}
}
