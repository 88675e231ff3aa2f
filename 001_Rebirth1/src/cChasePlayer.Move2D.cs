using UnityEngine;

/// <summary>
/// プレイヤー挙動 (2D移動: 各バイクの UpdatePlayer が使うメンバ)
/// </summary>
public partial class cChasePlayer : MonoBehaviour
{
    /// <summary>
    /// 2D上の位置 (Ground より奥では逃げ先へ下がる)
    /// </summary>
    public class cPosition2D {
        public float x;
        public float z;
        public float Ground;
    }

    /// <summary>
    /// 復帰先
    /// </summary>
    public class cComebackPos {
        public float pox;
    }

    /// <summary>
    /// X方向の追従
    /// </summary>
    public class cXposTarget {
        public float speedX = 720f;
    }

    /// <summary>
    /// 1回のUpdatePlayerでの移動量
    /// </summary>
    protected Vector3 m_Velocity;
    protected cPosition2D m_2dPosition = new cPosition2D();
    protected cComebackPos m_ComebackPosTgt;
    protected Vector3 m_Center3D;
    protected cXposTarget m_XposTgt = new cXposTarget();
    /// <summary>
    /// 左右攻撃中の向き (0:攻撃していない)
    /// </summary>
    protected int m_AttackWay;
    /// <summary>
    /// 左右攻撃中の移動速度
    /// </summary>
    protected float attackMove2D;
    /// <summary>
    /// 逃げ先: ここまで動いた分、逃げ先Z、逃げ位置
    /// </summary>
    protected float? m_zSum;
    protected float? m_zDis;
    protected float? m_zEscape;

    public bool ImpactSkill;
    public float ImpactZ;

    /// <summary>
    /// 左右の入力
    /// </summary>
    protected float controlX() {
        return m_SteerInput;
    }

    /// <summary>
    /// 前後の入力
    /// </summary>
    protected float controlZ() {
        return m_SteerZInput;
    }

    /// <summary>
    /// front から back まで敵のいないZを探す (見つからなければ null)
    /// </summary>
    protected float? calcSafetyPos(float front, float back) {
        for (float z = front; z >= back; z -= 1.0f) {
            bool safe = true;
            if (m_MakeMap != null && m_MakeMap.ChaseEnemies != null) {
                foreach (Rebirth1.Chase.cChaseEnemy enemy in m_MakeMap.ChaseEnemies) {
                    if (Mathf.Abs(enemy.m_X - m_2dPosition.x) < 1.2f && Mathf.Abs(enemy.m_Z - z) < 1.2f) {
                        safe = false;
                        break;
                    }
                }
            }
            if (safe) return z;
        }
        return null;
    }

    void CurveSteer3() {
    }

    /// <summary>
    /// タッチのハンドル (-200～200) を左右の入力 (-1～1) に
    /// </summary>
    public void SteerInput2() {
        m_SteerInputOld = m_SteerInput;
        m_SteerInput = m_input != null ? m_input.handle / 200f : 0f;
    }

    /// <summary>
    /// UpdatePlayer が動かした2D上の位置を3Dの中心 (transform) へ
    /// </summary>
    public void UpdateCenter3D() {
        m_Center3D = new Vector3(m_2dPosition.x, transform.localPosition.y, m_2dPosition.z);
        transform.localPosition = m_Center3D;
    }
}
