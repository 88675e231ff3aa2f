using Rebirth1.Common.Base;
using Rebirth1.Common.Gadgets;
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// eEAI here has both the 01 and the 02 phase sets, while cChaseEnemy001 and 002 have only the
	/// 02 set.
	/// </summary>
	public class cChaseEnemy003 : cChaseEnemy
	{
		public cChaseEnemy003(GameObject obj) : base(obj)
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

		private void MoveY(float valY, float scale)
		{
		}

		private void CheckSe1(float deltaTime)
		{
		}

		private void UpdateA(float px, float pz)
		{
		}

		public override void UpdateEnemy(float px, float pz)
		{
		}

		/// <summary>
		/// Same folder string as cChaseEnemy001.EFFPATH, declared separately.
		/// </summary>
		public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne001_001/";

		private string BODY_ROOT;

		private cChaseEnemy003.eEAI m_Eai;

		private mbChaseEnemy003 m_Beh;

		private static GameObject m_Enemy01Org;

		private static GameObject m_HitEffect01Org;

		private static GameObject m_HitEffect02Org;

		private static GameObject m_InEffect00Org;

		private static GameObject m_OutEffect00Org;

		private static GameObject m_ThunderBallStart_00Org;

		private cChaseAudioClip m_AudioClip;

		private Animator m_Anim;

		private float m_interTimeMax;

		private float m_interTime;

		private float m_Drop;

		private float m_NextZ;

		private float m_X0;

		private float m_X1;

		private static bool m_Loaded = false;

		private const float LOCKON_POS_Z = 15f;

		private const float POS_Z_LIMIT = -10f;

		/// <summary>
		/// Numbered from 0 in declaration order, so inserting a phase renumbers every later one.
		/// </summary>
		private enum eEAI
		{
			EAI_NONE,
			EAI_FALL,
			EAI_DEAD,
			EAI_KILL,
			EAI_01_APPEAR,
			EAI_01_RUN,
			EAI_01_DECELE1,
			EAI_01_DECELE2,
			EAI_01_DECELE3,
			EAI_02_APPEAR,
			EAI_02_RUN,
			EAI_02_DECELE1,
			EAI_02_PAUSE1,
			EAI_02_DECELE3
		}

		/// <summary>
		/// Sound identifiers numbered from 0, from SE_STANDBY as 0 to SE_SWORD_HIT as 2.
		/// </summary>
		private enum eACID
		{
			SE_STANDBY,
			SE_RUN_LOOP,
			SE_SWORD_HIT
		}
	}
}
