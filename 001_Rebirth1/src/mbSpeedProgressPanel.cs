using UnityEngine;

/** 
 * @brief スピード進行度パネル
 */
public class mbSpeedProgressPanel : MonoBehaviour {
    /// <summary>
    /// This panel only holds the progress parts and has no behaviour of its own.
    /// </summary>
    public mbProgressParts m_progress;
}
