using UnityEngine;

/** 
 * @brief 進行度パーツ
 */
public class mbProgressParts : MonoBehaviour {
    /// <summary>
    /// The bar runs from x = -81 to x = 108, a span of 189 units.
    /// </summary>
    public const int PROGRESS_X0 = -81;
    public const int PROGRESS_X1 = 108;

    public GameObject m_time;
    public GameObject m_player;
    public GameObject m_boss;
    public GameObject m_guard;
    public GameObject m_remain;
    public GameObject m_remainText;
    public GameObject m_remainFuel;
    private Material m_remainMat;
    private float m_remainBlinkTime;
    private float m_timeBlinkTime;
    /// <summary>
    /// Public so that other code can switch the time blink on or off.
    /// </summary>
    public bool m_timeBlink;

    void Start() {
    }

    void OnDestroy() {
    }

    void Update() {
    }

    public void setPlayerLocation(float rate) {
    }

    public void setBossLocation(float rate) {
    }

    /// <summary>
    /// Player and boss icons share this helper, so a change here moves both.
    /// </summary>
    private void setIconLocation(Transform t, float rate) {
    }

    public void setBossVisible(bool f) {
    }

    public void changeBoss2Guest() {
    }
}
