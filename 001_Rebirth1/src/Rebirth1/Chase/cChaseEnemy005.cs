using Rebirth1.Common.Gadgets;
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Declares the same members as cChaseEnemy006. The two keep separate statics, so loading one
	/// does not load the other.
	/// </summary>
	public class cChaseEnemy005 : cChaseEnemy
	{
		public cChaseEnemy005(GameObject obj) : base(obj)
		{
		}

		public static void preload()
		{
		}

		public static void unload()
		{
		}

		/// <summary>
		/// Two death paths: SetDead1 takes a cause of death and SetDead2 takes none.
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

		private cChaseEnemy005.eEAI m_Eai;

		private mbChaseEnemy005 m_Beh;

		/// <summary>
		/// Templates shared by every instance of this type.
		/// </summary>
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

		private static bool m_Loaded = false;

		private const float POS_Z_LIMIT = -10f;

		/// <summary>
		/// Three routes, 01 to 03, each with appear, move, attack and decele phases. Route 03 has
		/// three moves and two attacks. Inserting a phase renumbers all later ones.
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
		/// Numbered from SE_HELI_FLY as 0 to SE_SWORD_HIT as 6. Inserting a member shifts every
		/// later number.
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
