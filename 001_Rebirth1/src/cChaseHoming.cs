using UnityEngine;

public class cChaseHoming : MonoBehaviour {

    //オブジェクト（飛ぶ物）を打ち出すランチャー
    public GameObject m_Base;              //生成オブジェクト
    public GameObject m_Target;            //消すとき使う目的地
    //攻撃の速度と回転度
    private const float ADD_RANDOM_TIME = 0.3f;
    public float m_MoveSpeed;               //移動速度（MoveSpeed）
    public float m_RotSpeed;                //回転速度（RotSpeed）
    private const float PLANE_V_DOT_LIMIT = 0.4f;
    //攻撃の条件
    public float m_KillRadius;              //これ以上ターゲットに近づいていたら攻撃する（compare target, if nearer than kilrRadius, attack）
    public float m_WaitHoming;              //射出されてからこの時間はターゲットのほうを向かない（wait for this time start pointing target)
    public float m_WaitLimit;               //この時間以上ターゲット追い続けていたら向きをその方向で固定する
    public float m_WaitLimitTime;           //上に記入した限りを超えた後、時間が経ってからターゲット追い続けるようになる 
    public float m_WaitLimitRate;           //上に記入した限りを超えた後　速さがこの割合になる
    public float m_KillWait;                 //ターゲットに近づいて消える場合（efect reaches at Target sometimes）
    public bool m_KillTrail;                //ターゲットに近づいて参照渡しの軌跡を消す場合（efect reaches at Target sometimes）（消すとき参照渡しの軌跡が消える）
    public cMakeMap m_MakeMap;              //表示物取得（packed show GameObject）
    //セットアップ用
    private bool m_Killed;                  //ターゲットに近づいて終了しようとしている物のための出す攻撃値を0にするためのフラグ
    /// <summary>
    /// Once the shot is ending as it reaches the target, the killed flag zeroes the attack value.
    /// </summary>
    public int m_ReduceHP;                  //ターゲットに対する攻撃値

    public void SetupObject(GameObject baseObj, GameObject targetObj, int hp, cMakeMap mm) {
    }

    public void SetupParam(float moveSpeed, float rotSpeed, float radius, float waitH, float waitK){
    }

    /// <summary>
    /// w is the limit, t the time after it and rate the speed rate.
    /// </summary>
    public void SetupLimit(float w, float t, float rate) {
    }

    // Use this for initialization
	void Start () {
	}

    private void KillTrail() {
    }

	// Update is called once per frame
	void Update () {
	}

}
