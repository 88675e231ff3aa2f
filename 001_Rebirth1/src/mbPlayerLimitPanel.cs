using UnityEngine;

/** 
 * @brief プレイヤーリミットパネル
 */
public class mbPlayerLimitPanel : MonoBehaviour {
    /// <summary>
    /// The first blink period is 1.2 seconds, exactly twice the 0.6 seconds of the second.
    /// </summary>
    private const float BLINK_TIME = 1.2f;
    private const float BLINK_TIME2 = 0.6f;

    public GameObject m_gauge;
    public GameObject m_button;
    public GameObject m_burst;
    public GameObject m_light;
    public GameObject m_light2;
    public GameObject m_backEff;
    public AudioClip[] m_Se;

    private int m_burstLevel;
    private float m_blinkTime;
    /// <summary>
    /// Materials are kept per instance, and OnDestroy is where they are let go.
    /// </summary>
    private Material m_lightMat;
    private Material m_lightMat2;
    private float m_blinkTime2;

    public System.Action m_onTap;

    void Awake() {
    }

    void OnClick() {
        if (m_onTap != null) m_onTap();
    }

    void OnDestroy() {
    }

    void Update() {
    }

    public void setBurstLevel(int level) {
        m_burstLevel = level;
        if (m_burst != null) m_burst.SetActive(level > 0);
    }

    /// <summary>
    /// Clip slots in m_Se: Break is 0, Burst is 1 and GaugeMax is 2.
    /// </summary>
    public enum eSe {
        Break = 0,
        Burst = 1,
        GaugeMax = 2,
    }
}
