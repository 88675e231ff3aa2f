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
			m_CauseOfDeath = deadType;
			m_Eai = eEAI.EAI_DEAD;
			ExecDead();
		}

		protected override void ExecDamage(long damageValue)
		{
			m_HP -= damageValue;
			CheckDead();
		}

		private void CheckDead()
		{
			if (m_HP <= 0 && m_Eai != eEAI.EAI_DEAD)
			{
				SetDead1(eCauseOfDeath.HIT_TO_WEAPON);
			}
		}

		// 後ろ POS_Z_LIMIT から現れ, プレイヤーの横まで上がって並走する
		private void UpdateA(float px, float pz)
		{
			switch (m_Eai)
			{
			case eEAI.EAI_NONE:
				m_Z = pz + POS_Z_LIMIT;
				m_SpeedZ = -POS_Z_LIMIT;
				m_Eai = eEAI.EAI_01_APPEAR;
				break;
			case eEAI.EAI_01_APPEAR:
				m_Z = Mathf.Min(m_Z + m_SpeedZ * Time.deltaTime, pz);
				if (m_Z >= pz) m_Eai = eEAI.EAI_01_RUN;
				break;
			case eEAI.EAI_01_RUN:
				m_Z = pz;
				break;
			}
		}

		public override void UpdateEnemy(float px, float pz)
		{
			if (m_Eai == eEAI.EAI_DEAD) return;
			m_Age += Time.deltaTime;
			UpdateA(px, pz);
			gameObject.transform.position = new Vector3(m_X, m_Y, m_Z);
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
