using UnityEngine;

/** 
 * @brief ポーズリタイアパネル
 */
public class mbPauseRetirePanel : MonoBehaviour {
    /// <summary>
    /// Cancel and decide buttons for the retire confirmation, each with its own text object.
    /// </summary>
    public GameObject m_cancelButton;
    public GameObject m_decideButton;
    public GameObject m_retire_cancel_text;
    public GameObject m_retire_decide_text;

    void Awake() {
    }
}
