using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Like cChaseEnemy007, with added attack timing fields and an attack effect instance.
	/// </summary>
	public class cChaseEnemy008 : cChaseEnemy
	{
		public cChaseEnemy008(GameObject obj) : base(obj)
		{
		}

		public static void preload()
		{
		}

		public static void unload()
		{
		}

		private void SetDead(eCauseOfDeath deadType)
		{
		}

		protected override void ExecDamage(long damageValue)
		{
		}

		private void CheckDead()
		{
		}

		/// <summary>
		/// Takes a base eAIState, so this type's phases come from cChaseEnemy.eAIState rather than
		/// from a local enum.
		/// </summary>
		private void SetAttackInfo(bool doMotion, float z, float waitCount, eAIState state)
		{
		}

		private void UpdateA(float px, float pz)
		{
		}

		public override void UpdateEnemy(float px, float pz)
		{
		}

		private mbChaseEnemy008 m_Beh;

		private string MY_NAME;

		private string BODY_ROOT;

		private static GameObject m_EnemyOrg;

		private static GameObject m_HitEffect01Org;

		private static GameObject m_HitEffect02Org;

		private static GameObject m_InEffect00Org;

		private static GameObject m_OutEffect00Org;

		private static GameObject m_Eff_Attack_00Org;

		private GameObject m_Stand1;

		private GameObject m_Stand2;

		private Animator m_Anim;

		private bool m_HitWall;

		private float m_interTimeMax;

		private float m_interTime;

		private float m_Drop;

		private float m_MoveSpeedZ;

		private float m_MoveTime;

		private float m_BeforeAttackTime;

		private float m_AttackTime;

		private float m_AttackSpeedZ;

		/// <summary>
		/// Belongs to one enemy, unlike the static m_Eff_Attack_00Org template above.
		/// </summary>
		private GameObject m_Eff_Attack;

		private static bool m_Loaded = false;

		/// <summary>
		/// Private to this class. cChaseEnemy010 declares its own 0.5f.
		/// </summary>
		private const float ATTACK_EFFECT_TIME = 0.5f;
	}
}
