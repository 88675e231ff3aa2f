using UnityEngine;
using Rebirth1.Chase;

/** 
 * @brief プレイヤーHPパネル
 */
public class mbPlayerHpPanel : MonoBehaviour {
    /// <summary>
    /// The HP gauge and the speed meter share this panel, so hiding the panel hides both.
    /// </summary>
    public mbHpGaugeParts m_hpGauge;
    public GameObject m_backL;
    public GameObject m_backR;
    public mbSpeedMeter m_speedMeter;
    private bool m_show;

    void Awake() {
    }

    /// <summary>
    /// Takes two rates, one for the main gauge and one for the sub gauge.
    /// </summary>
    public void setHpGauge(float rate1, float rate2) {
    }

    public void resetSubGauge() {
    }

    void Update() {
    }
}
