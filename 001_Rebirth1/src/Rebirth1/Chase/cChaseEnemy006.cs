using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Same member layout as cChaseEnemy005, with its own statics and load flag.
	/// </summary>
	public class cChaseEnemy006 : cChaseEnemy
	{
		public cChaseEnemy006(GameObject obj) : base(obj)
		{
		}

		public static void preload()
		{
		}

		public static void unload()
		{
		}

		/// <summary>
		/// SetDead1 takes a cause of death and SetDead2 takes none.
		/// </summary>
		private void SetDead1(eCauseOfDeath deadType)
		{
		}

		private void SetDead2()
		{
		}

		protected override void ExecDamage(long damageValue)
		{
		}

		private void CheckDead()
		{
		}

		private void UpdateDirection()
		{
		}

		private void UpdateX(float targetX, float addZ)
		{
		}

		private void UpdateDrill()
		{
		}

		private void UpdateA(float px, float pz)
		{
		}

		public override void UpdateEnemy(float px, float pz)
		{
		}

		private string BODY_ROOT;

		private cChaseEnemy006.eEAI m_Eai;

		private mbChaseEnemy006 m_Beh;

		private static GameObject m_EnemyOrg;

		private static GameObject m_HitEffect01Org;

		private static GameObject m_OutEffect00Org;

		private static GameObject m_OutEffect01Org;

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

		private cChaseAudioClip m_AudioClip;

		/// <summary>
		/// Independent of cChaseEnemy005.m_Loaded even though the fields look alike.
		/// </summary>
		private static bool m_Loaded = false;

		private const float POS_Z_LIMIT = -10f;

		/// <summary>
		/// Routes 01 and 02 have four attack phases each. Route 03 has three moves and two attacks.
		/// Values are implicit from 0.
		/// </summary>
		private enum eEAI
		{
			EAI_NONE,
			EAI_FALL,
			EAI_DEAD,
			EAI_DEAD2,
			EAI_KILL,
			EAI_01_APPEAR,
			EAI_01_MOVE1,
			EAI_01_MOVE2,
			EAI_01_ATTACK1,
			EAI_01_ATTACK2,
			EAI_01_ATTACK3,
			EAI_01_ATTACK4,
			EAI_01_DECELE,
			EAI_02_APPEAR,
			EAI_02_MOVE1,
			EAI_02_MOVE2,
			EAI_02_ATTACK1,
			EAI_02_ATTACK2,
			EAI_02_ATTACK3,
			EAI_02_ATTACK4,
			EAI_02_DECELE,
			EAI_03_APPEAR,
			EAI_03_MOVE1,
			EAI_03_MOVE2,
			EAI_03_MOVE3,
			EAI_03_ATTACK1,
			EAI_03_ATTACK2,
			EAI_03_DECELE
		}

		/// <summary>
		/// Numbered 0 to 6 in declaration order. Reordering changes every value after the moved
		/// member.
		/// </summary>
		private enum eACID
		{
			SE_HELI_FLY,
			SE_HELI_ALERT,
			SE_HELI_SHELLING,
			SE_HELI_HIT,
			SE_HELI_EXPLOSION,
			SE_HELI_DRILLATTACK_LOOP,
			SE_SWORD_HIT
		}
	}
}
