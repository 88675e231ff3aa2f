using Rebirth1.Common.Base;
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Unlike most other types here, this one has no local phase enum.
	/// </summary>
	public class cChaseEnemy007 : cChaseEnemy
	{
		public cChaseEnemy007(GameObject obj) : base(obj)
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

		private void UpdateA(float px, float pz)
		{
		}

		public override void UpdateEnemy(float px, float pz)
		{
		}

		private mbChaseEnemy007 m_Beh;

		/// <summary>
		/// MY_NAME and BODY_ROOT are instance fields and null until assigned.
		/// </summary>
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

		/// <summary>
		/// This type's own flag, separate from the base and from the other types.
		/// </summary>
		private static bool m_Loaded = false;
	}
}
