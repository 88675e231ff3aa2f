using UnityEngine;
using System;
using Rebirth1.GM;

public class cChaseCollision : MonoBehaviour {
    //対象のフェンスなどかどうか（めり込み防止用）
    public bool m_EscortTarget = false;
    //当たっているかどうか
    public bool m_Hit;
    
    //毎回すり抜けて処理が走るオブジェクトかどうか
    public bool m_Trigger;
    //当っているオブジェクト（すり抜ける場合がある）
    public GameObject m_OtherObject;
    //Makemapオブジェクト（すり抜ける場合）
    public GameObject m_MakeMapObject;
    //MakeMapも
    public cMakeMap m_MakeMap;
    //当っているかを判断するための判断用(IDの検知方法は現在未定義のため指定のみ）
    public int m_ObjectID;
    //一回当っただけで消すべきか
    public bool m_SingleHit;
    
    //ロックオンするかどうか
    public bool m_LockOn;
    //次回もロックオンするかどうか
    public bool m_LockOnNext;
    //ロックオン待ち時間
    public float m_LockOnWait;
    //起床の待ち時間
    public float m_WakupWait;
    //当たり判定オフ中（障害物が多くなってしまうため）
    public bool m_Sleep;
    //待機中（ほかの障害物と連続に当らないように）
    public bool m_Idle;
    //当たり判定のタイプ
    public eType m_Type;
    //当たり判定の半径
    public float m_Radius;
    //当たった時の攻撃力
    public long m_AttackValue;
    //レーンの問い合わせ先 (コースのコリジョン)
    private static cChaseCollision s_Lane = null;

    public static cChaseCollision instance() {
        return s_Lane;
    }

    //pos のレーン (レーン幅単位)
    public float getLane(Vector3 pos, Vector3 dir) {
        return pos.x / cMakeMap.LANE_SIZE;
    }

    //pos から dir の方向に障害物までの距離
    public float getNormal(Vector3 pos, Vector3 dir) {
        RaycastHit hit;
        if (Physics.Raycast(pos, dir, out hit)) {
            return hit.distance;
        }
        return float.MaxValue;
    }

    //当たり判定のオンオフ
    public void SetEnable(bool f) {
        m_Sleep = !f;
    }
    /// <summary>
    /// The idle time is twice the lock-on time.
    /// </summary>
    private const float IDLE_TIME = 1.0f;       //障害物の再チャレンジが早すぎるので遅らせる
    private const float LOCKON_TIME = 0.5f;     //障害物のロックオンの連発を防ぐため
    private const float GRAVITY_TIME = 0.3f;

    //当たり判定用ステート
    enum eState {
        /// <summary>
        /// STATE_NONE is 0 and the members after it count up to STATE_IN_FENCE at 7, so inserting a
        /// member shifts every later value.
        /// </summary>
        STATE_NONE = 0, //２つのOnTrigger領域のどちらにも入っていない
        STATE_IN_C2,    //２つ大きいほうのOnTrigger領域内
        STATE_OUT_C2,   //２つ大きいほうのOnTrigger領域外
        STATE_IN_C1,    //２つ小さいほうのOnTrigger領域内
        STATE_OUT_C1,   //２つ小さいほうのOnTrigger領域外
        STATE_IN_C0,    //本当の衝突判定領域内
        STATE_OUT_C0,   //本当の衝突判定領域外
        STATE_IN_FENCE, //最終衝突判定領域後
    }
    //当たり判定ステート
    private eState m_State;
    //タイマー
    private float m_StateCount = 0.0f;

    /**
     * @brief 当たり判定タイプ
     */
    public enum eType {
        /// <summary>
        /// TYPE_MOVE is 0 and the rest follow in order up to TYPE_DENY_Z at 4.
        /// </summary>
        TYPE_MOVE = 0,  //動ける時
        TYPE_JUMP,      //ジャンプできる時
        TYPE_SLIDE,     //スライディングできる時
        TYPE_DENY_X,    //横に避けなければならない時
        TYPE_DENY_Z,    //先制シューティングの敵を倒さなければならない時
    }

    //エフェクトが動いている部分
    UnityEngine.Transform m_EffRoot = null;
    /// <summary>
    /// Starts false.
    /// </summary>
    private bool m_Absorption = false;

    //HP減少後の重力
    private float m_GravityCount = 0.0f;
    //=============本体
	

	public void SetIdle(float waitTime){
	}

    /** 
     * @brief 毎回すり抜けて処理が走るオブジェクトかどうか
     */
    public void Setup(GameObject obj, Vector3 range) {
        // The scale is replaced outright by range, not multiplied with the old one.
        this.transform.localScale = range;
        m_Trigger = true;
        m_OtherObject = obj;

        //使用しているエフェクトからエフェクト部分を取る
        int childNum = obj.transform.childCount;
        // Matching is by substring and the loop stops at the first child in index order; if no
        // child matches, m_EffRoot keeps whatever it held before.
        string search = "kantentsuku";
        for (int i = 0; i < childNum; i++) {
            UnityEngine.Transform t = obj.transform.GetChild(i);
            if (t.gameObject.name.Contains(search)) {
                m_EffRoot = t;
                break;
            }
        }

        // Update is called once here directly, without waiting for the next frame.
        Update();
    }

	void Awake () {
	}

    void Start() {

    }

    void Update() {
    }

    public void ResetPos() {
    }

    void OnTriggerEnter(Collider other) {
    }

    private void SetIdleByName(string name, float waitTime){
    }

    private void SetIdleAll(float waitTime) {
    }

    private void SetJudge(cChaseCollision cc2, bool val, bool enter) {
    }

    private void OnCollisionIn(Collision collision, bool isEnter) {
    }

    private void OnCollisionEnter(Collision collision) {
    }

    private void OnCollisionStay(Collision collision) {
    }

    private void ReduceLockOn() {
    }

    private void OnCollisionExit(Collision collision) {
    }

    void OnDestroy() {
    }
}
