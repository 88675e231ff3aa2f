using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Subclass with its own static templates and load flag. Private members named like the base's
	/// are separate fields.
	/// </summary>
	public class cChaseEnemy001 : cChaseEnemy
	{
		public cChaseEnemy001(GameObject obj) : base(obj)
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
				SetDead(eCauseOfDeath.HIT_TO_WEAPON);
			}
		}

		private void MoveY(float valY, float scale)
		{
		}

		private void CheckSe1(float deltaTime)
		{
		}

		// 前方 ATK02_POS_ZEND から現れ, プレイヤーの横まで下がって並走する
		private void UpdateA(float px, float pz)
		{
			switch (m_Eai)
			{
			case eEAI.EAI_NONE:
				m_Z = pz + ATK02_POS_ZEND;
				m_MoveSpeedZ = ATK02_POS_ZEND;
				m_Eai = eEAI.EAI_02_APPEAR;
				break;
			case eEAI.EAI_02_APPEAR:
				m_Z = Mathf.Max(m_Z - m_MoveSpeedZ * Time.deltaTime, pz);
				if (m_Z <= pz) m_Eai = eEAI.EAI_02_RUN;
				break;
			case eEAI.EAI_02_RUN:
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
		/// This is a const, so its value is compiled into each use. cChaseEnemy003 declares the
		/// same folder separately.
		/// </summary>
		public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne001_001/";

		/// <summary>
		/// Instance field, not a constant, and null until assigned.
		/// </summary>
		private string BODY_ROOT;

		private cChaseEnemy001.eEAI m_Eai;

		private mbChaseEnemy001 m_Beh;

		private static GameObject m_Enemy01Org;

		private static GameObject m_HitEffect01Org;

		private static GameObject m_HitEffect02Org;

		private static GameObject m_InEffect00Org;

		private static GameObject m_OutEffect00Org;

		private static GameObject m_ThunderBallStart_00Org;

		private float m_Scale;

		private Animator m_Anim;

		private float m_interTimeMax;

		private float m_interTime;

		private float m_Drop;

		private float m_NextZ;

		private float m_X0;

		private float m_X1;

		private float m_MoveSpeedX;

		private float m_MoveSpeedZ;

		private float m_PauseTime;

		private int m_MoveCount;

		private float m_BulletSpeed;

		private float m_BulletScale;

		private float m_LifeTime;

		/// <summary>
		/// Separate from cChaseEnemy.m_Loaded and from every other subclass's flag.
		/// </summary>
		private static bool m_Loaded = false;

		private const float LOCKON_POS_Z = 15f;

		private const float POS_Z_LIMIT = -10f;

		private const float ATK02_POS_ZEND = 100f;

		/// <summary>
		/// Local phase enum. EAI_NONE is 0, which is what m_Eai reads before its first assignment.
		/// </summary>
		private enum eEAI
		{
			EAI_NONE,
			EAI_FALL,
			EAI_DEAD,
			EAI_KILL,
			EAI_02_APPEAR,
			EAI_02_RUN,
			EAI_02_DECELE1,
			EAI_02_PAUSE1,
			EAI_02_DECELE3
		}

	}
}
