using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// The phase is exposed through the public m_Eai and eEAI, so other code can read it. This type
	/// has SetDead1 but no SetDead2.
	/// </summary>
	public class cChaseEnemy004 : cChaseEnemy
	{
		public cChaseEnemy004(GameObject obj) : base(obj)
		{
		}

		public static void preload()
		{
		}

		public static void unload()
		{
		}

		private void SetDead1(eCauseOfDeath deadType)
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
		/// Public, unlike the other death helpers here, so code outside the class can call it.
		/// </summary>
		public void DeadFade()
		{
		}

		private string BODY_ROOT;

		public cChaseEnemy004.eEAI m_Eai;

		private mbChaseEnemy004 m_Beh;

		private static GameObject m_EnemyOrg;

		private static GameObject m_HitEffect01Org;

		private static GameObject m_OutEffect00Org;

		private static GameObject m_Attack_00Org;

		private static GameObject m_MuzzleFlashOrg;

		private static GameObject m_AttackSpotOrg;

		private float m_BombWait;

		private float m_OldX;

		private float m_SpeedZ;

		private int m_BombIndex;

		private float m_TargetX;

		private Animator m_Anim;

		private float m_Direction;

		private float m_Drop;

		private static bool m_Loaded = false;

		private const float POS_Z_LIMIT = -10f;

		/// <summary>
		/// Public enum with two dead phases, EAI_DEAD and EAI_DEAD2. EAI_NONE is 0 and is the
		/// initial value of m_Eai.
		/// </summary>
		public enum eEAI
		{
			EAI_NONE,
			EAI_FALL,
			EAI_DEAD,
			EAI_DEAD2,
			EAI_KILL,
			EAI_01_APPEAR,
			EAI_01_RUN
		}

	}
}
