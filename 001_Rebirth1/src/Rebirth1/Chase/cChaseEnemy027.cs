/*
 * Declares the approach and attack constants for an enemy that appears 40 units around the player
 * and then moves in, stopping no nearer than 2.7. It also holds the static prefabs and effects
 * that all instances share, and each instance's animator, wall-hit flag, timers and drop value.
 * UpdateEnemy overrides the base class and takes the player's x and z position.
 */
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Enemy027 の行動
	/// </summary>
	public class cChaseEnemy027 : cChaseEnemy
	{
		public cChaseEnemy027(GameObject obj) : base(obj)
		{
		}

		const float ATTACK_D_APPEAR_WAIT	= 1.0f;	// 出現演出をして、最接近する微妙な間時間
		const float ATTACK_D_SPEED_Z		= 0.8f;		// プレイヤーへのZ軸の速度
		/// <summary>
		/// The start offset is 40 on the side axes; ATTACK_D_POS_Z then moves the start 60 further
		/// back on Z.
		/// </summary>
		const float ATTACK_D_APPEAR_POS		= 40.0f;	// プレイヤー上下左右からの初期位置
		const float ATTACK_D_POS_Z			= 60.0f;	// かつ後方にずらした際の
		const float ATTACK_D_ATTACK_WAIT	= 1.5f;	// 攻撃開始の準備時間
		const float ATTACK_D_ATTACK_SPEED	= 0.1f;	// 攻撃開始の速度
		/// <summary>
		/// The closest approach of 2.7 is far smaller than the 40-unit start offset, so most of the
		/// movement happens during the approach.
		/// </summary>
		const float ATTACK_D_ATTACK_WALL	= 2.7f;	// プレイヤーへの最接近限界距離
		const float ATTACK_D_ROLL_TIME1		= 0.25f;	// 攻撃開始の回転軸演出
		const float ATTACK_D_ROLL_TIME2		= 0.25f;	// プレイヤーの一定距離まで近づいたあとの、回転軸演出

		const float POS_Z_LIMIT = -10.0f;

		string BODY_ROOT = null;

		static GameObject m_Enemy02Org = null;
		static GameObject m_HitEffect01Org = null;
		static GameObject m_HitEffect02Org = null;
		static GameObject m_InEffect00Org = null;
		static GameObject m_OutEffect00Org = null;
		static GameObject m_Eff_Attack_00Org = null;
		/// <summary>
		/// Static and shared by every instance, like the prefab and effect references above.
		/// </summary>
		static bool m_Loaded = false;

		GameObject m_Stand1 = null;
		GameObject m_Stand2 = null;
		Animator m_Anim = null;
		bool m_HitWall = false;
		float m_interTimeMax = 0;
		float m_interTime = 0;
		float m_Drop = 1;

		public static void preload()
		{
		}
		public static void unload()
		{
		}
		void SetDead( eCauseOfDeath deadType )
		{
		}

		void CheckDead()
		{

		}

		void UpdateA( float px, float pz )
		{
		}

		public override void UpdateEnemy( float px, float pz )
		{
		}
	}
}
