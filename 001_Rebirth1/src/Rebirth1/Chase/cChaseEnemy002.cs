using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Same declarations as cChaseEnemy001, plus a wheel-thunder template and instance, and without
	/// m_BulletSpeed.
	/// </summary>
	public class cChaseEnemy002 : cChaseEnemy
	{
		public cChaseEnemy002(GameObject obj) : base(obj)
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
		/// A different folder from cChaseEnemy001, although the two classes are otherwise laid out
		/// alike.
		/// </summary>
		public const string EFFPATH = "Assets/ABResources/Chase/Effect/Enemy/NormalEnemy/ne001_002/";

		private string BODY_ROOT;

		private cChaseEnemy002.eEAI m_Eai;

		private mbChaseEnemy002 m_Beh;

		private static GameObject m_Enemy01Org;

		private static GameObject m_HitEffect01Org;

		private static GameObject m_HitEffect02Org;

		private static GameObject m_InEffect00Org;

		private static GameObject m_OutEffect00Org;

		private static GameObject m_ThunderBallStart_00Org;

		/// <summary>
		/// Static template shared by all instances. m_WheelThunder below belongs to one enemy.
		/// </summary>
		private static GameObject m_WheelThunder_00Org;

		private GameObject m_WheelThunder;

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

		private float m_BulletScale;

		private float m_LifeTime;

		/// <summary>
		/// Separate flag from the base and from cChaseEnemy001, so each type loads and unloads on
		/// its own.
		/// </summary>
		private static bool m_Loaded = false;

		/// <summary>
		/// These constants repeat the values in cChaseEnemy001. Changing one class does not change
		/// the other.
		/// </summary>
		private const float LOCKON_POS_Z = 15f;

		private const float POS_Z_LIMIT = -10f;

		private const float ATK02_POS_ZEND = 100f;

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
