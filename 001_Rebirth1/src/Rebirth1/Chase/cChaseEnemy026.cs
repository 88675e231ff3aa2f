/*
 * Declares the timing, speed and distance constants for an enemy that appears around the player
 * and then closes in to attack. It also holds the prefabs and effects, which are static and shared
 * by all instances, and each instance's animator, wall-hit flag, interval timers and drop value.
 * UpdateEnemy overrides the base class and takes the player's x and z position.
 */
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Enemy026 の行動
	/// </summary>
	public class cChaseEnemy026 : cChaseEnemy
	{
		public cChaseEnemy026(GameObject obj) : base(obj)
		{
		}

		const float ATTACK_D_APPEAR_WAIT	= 1.0f;	// 出現演出をして、最接近する微妙な間時間
		const float ATTACK_D_SPEED_Z		= 0.8f;		// プレイヤーへのZ軸の速度
		/// <summary>
		/// Together with ATTACK_D_POS_Z, this places the start point 40 units to one side of the
		/// player and 60 units back on Z.
		/// </summary>
		const float ATTACK_D_APPEAR_POS		= 40.0f;	// プレイヤー上下左右からの初期位置
		const float ATTACK_D_POS_Z			= 60.0f;	// かつ後方にずらした際の
		const float ATTACK_D_ATTACK_WAIT	= 1.5f;	// 攻撃開始の準備時間
		const float ATTACK_D_ATTACK_SPEED	= 0.1f;	// 攻撃開始の速度
		const float ATTACK_D_ATTACK_WALL	= 2.7f;	// プレイヤーへの最接近限界距離
		const float ATTACK_D_ROLL_TIME1		= 0.25f;	// 攻撃開始の回転軸演出
		/// <summary>
		/// The two roll phases, 0.25 + 0.25, add up to 0.5 in total.
		/// </summary>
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
		/// Static, so one loaded state covers every instance of this enemy, not each enemy on its
		/// own.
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
