using UnityEngine;

namespace Rebirth1.Chase
{
    /// <summary>
    /// A player bike variant; its constants and static prefab fields belong to this class alone, so
    /// tuning here does not change the other variants.
    /// </summary>
    public class cChaseBike002006 : cChasePlayer
    {
        //============================================================================================================
        // 定数
        //============================================================================================================

        const float MY_IMPACT_RESISTANCE = 0.5f;// 衝撃に耐える値(通常は0.0f)
        const float MY_ATTACK_LANE = 1.5f;// 攻撃する時にどれだけ横移動するか
        const float MY_ATTACK_MOVE_SPEED = 5.0f;// 攻撃してるときに横にする移動するスピード
        const float MY_ATTACK_BANK_RATE = 9f;// 攻撃してるときにバイクを傾けるレート
        /// <summary>
        /// Steering and roll both use 0.6; change them together to keep the two axes responding
        /// alike.
        /// </summary>
        const float MY_X_SPEED_RATE = 0.6f;// ステアリングの入力値にかける倍率(0.6 = 75% * 0.8)
        const float MY_Z_SPEED_RATE = 0.6f;// ロールの入力値にかける倍率(0.6 = 75% * 0.8)
        const float MY_STEER_UP_SPEED = 0.05f;// ロールした時の傾く速さ
        /// <summary>
        /// 0.025 is half of MY_STEER_UP_SPEED, so leaning back is set at half the rate of leaning
        /// in.
        /// </summary>
        const float MY_STEER_DOWN_SPEED = 0.025f;// ロールを戻す時の戻る速さ
        const bool MY_WALL_ATTACK_SKILL = true;// 壁に突撃系使うかどうか

        const float PLAYER_2D_RADIUS = 0.6f;
        const float PLAYER_2D_HEIGHT = 1.3f;

        //============================================================================================================
        // 操作関係
        //============================================================================================================

        private string MECANIM_BODY;
        private string FRONT_TIRE;
        private string REAR_TIRE;

        //============================================================================================================
        // プレハブ
        //============================================================================================================

        //--- エフェクト

        static GameObject m_Eff_WallHit_Org;
        static GameObject m_Eff_Jump_out_Demo_00_Org;
        static GameObject m_Eff_WallSlideHit_L_00_Org;
        static GameObject m_Eff_WallSlideHit_R_00_Org;
        static GameObject m_Eff_Slide_00_Org;
        static GameObject m_Eff_Slide_01_Org;
        static GameObject m_Eff_WheelSmoke_Move_00_Demo_00_Org;
        static GameObject m_Eff_AfterFire_Jump_Demo_Org;
        static GameObject m_Eff_Wheelmark_00_Org;

        //--- サウンド

        public cChaseAudioClip m_AudioClip; 

        public cChaseBike002006() { }

        /// <summary>
        /// Static: one flag per variant class, shared by all its instances.
        /// </summary>
        static bool m_Loaded = false;

        public static void preload() { }

        public static void unload() { }

        public override void UpdatePlayer(float speed) { }
    }
}
