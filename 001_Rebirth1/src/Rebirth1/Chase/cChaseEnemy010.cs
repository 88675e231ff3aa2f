using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Same fields as cChaseEnemy008, plus m_AudioClip and the sound identifiers.
	/// </summary>
	public class cChaseEnemy010 : cChaseEnemy
	{
		public cChaseEnemy010(GameObject obj) : base(obj)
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
		/// Phases are base eAIState values, since this class has no local eEAI.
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

		private mbChaseEnemy010 m_Beh;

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

		private cChaseAudioClip m_AudioClip;

		private GameObject m_Eff_Attack;

		/// <summary>
		/// Separate from cChaseEnemy008.m_Loaded.
		/// </summary>
		private static bool m_Loaded = false;

		private const float ATTACK_EFFECT_TIME = 0.5f;

		/// <summary>
		/// Numbered from SE_HOUND_APPEAR as 0 to SE_SWORD_HIT as 4. Reordering renumbers them.
		/// </summary>
		private enum eACID
		{
			SE_HOUND_APPEAR,
			SE_HOUND_ERASE,
			SE_HOUND_RUN,
			SE_HOUND_SPIN_ATTACK_LOOP,
			SE_SWORD_HIT
		}
	}
}
