using UnityEngine;

public partial class cChaseDamage : MonoBehaviour {

    private const string OBJ_NAME = "DamageFade";

    /// <summary>
    /// Texture used for the fade shown on damage.
    /// </summary>
    public Texture2D m_tex;         //ダメージ時のフェード用テクスチャ

    public float m_Z;               //Zバッファ
    public float m_FadeRate;        //フェード率

    public float m_FadeOutTime;     //フェードアウト時間（フェード始まる速さ）
    public float m_FadeInTime;      //フェードイン時間（フェードから返る速さ）

    private bool m_IsFading;        //フェードフラグ
    private GameObject m_obj;       //フェード用オブジェクト

    // Use this for initialization
    void Start() {
    }
    
    // Update is called once per frame
    void Update() {
    }

    //即時フェードセット
    public void fadeSet(Color color, float alpha) {
        m_FadeRate = 1.0f;
        return;
    }
    
    //フェードイン
    public void fadeIn(Color color, float time) {
        // The cast truncates toward zero, so direction is (int)0.16f = 0 here and (int)2.0f = 2 in
        // fadeOut.
        float[] RateInc = new float[2] { 2.0f, 0.16f };
        int direction = (int)RateInc[1];
        StartCoroutine(AlphaCoroutine(color, time, direction));
    }
    //フェードアウト
    public void fadeOut(Color color, float time) {
        float[] RateInc = new float[2] { 2.0f, 0.16f };
        int direction = (int)RateInc[0];
        StartCoroutine(AlphaCoroutine(color, time, direction));
    }
}
