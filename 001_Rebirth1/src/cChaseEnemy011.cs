using Rebirth1.Chase;
using UnityEngine;

/// <summary>
/// Declared in the global namespace rather than in Rebirth1.Chase like the other enemy types, so it
/// reaches them through the using directive.
/// </summary>
public class cChaseEnemy011 : cChaseEnemy
{
	public cChaseEnemy011(GameObject obj) : base(obj)
	{
	}

	public static void preload()
	{
	}

	public static void unload()
	{
	}

	private void SetDead(cChaseEnemy.eCauseOfDeath deadType)
	{
	}

	private void SetAttackInfo(cChaseStageParam.eStageParamKind kind, float decval)
	{
	}

	protected override void ExecDamage(long damageValue)
	{
	}

	private void CheckDead()
	{
	}

	private void UpdateA(float px, float pz)
	{
	}

	public override void UpdateEnemy(float px, float pz)
	{
	}

	/// <summary>
	/// Same signature as the base SetFadeIn, so it hides it. Calls made through a cChaseEnemy
	/// reference still reach the base method.
	/// </summary>
	public void SetFadeIn(bool val)
	{
	}

	public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne004_001/";

	private string BODY_ROOT;

	public cChaseEnemy011.eEAI m_Eai;

	private mbChaseEnemy011 m_Beh;

	private static GameObject m_Enemy11Org;

	private static GameObject m_HitEffect01Org;

	private static GameObject m_HitEffect02Org;

	private static GameObject m_OutEffect00Org;

	private Animator m_Anim;

	private float m_interTimeMax;

	private float m_interTime;

	private float m_Drop;

	private static bool m_Loaded = false;

	/// <summary>
	/// Public enum with a single movement phase, EAI_01_RUN.
	/// </summary>
	public enum eEAI
	{
		EAI_NONE,
		EAI_FALL,
		EAI_DEAD,
		EAI_KILL,
		EAI_01_RUN
	}
}
