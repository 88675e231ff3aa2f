using UnityEngine;

/** 
 * @brief スピードメーターパーツ
 */
public class mbSpeedMeterParts : MonoBehaviour {
    public GameObject m_needle;
    public GameObject m_speed;

    /// <summary>
    /// Only the needle moves; m_speed is kept beside it.
    /// </summary>
    public void setNeedle(float rate) {
    }
}
