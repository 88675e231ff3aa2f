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
    /// <summary>
    /// The button tapped since the panel last read it.
    /// </summary>
    public Rebirth1.Chase.ePauseRetire m_select = Rebirth1.Chase.ePauseRetire.NONE;

    void Awake() {
        m_retire_cancel_text.AddComponent<UILabel>().text = "NO";
        m_retire_decide_text.AddComponent<UILabel>().text = "YES";
        m_retire_cancel_text.transform.parent = m_cancelButton.transform;
        m_retire_decide_text.transform.parent = m_decideButton.transform;
        UIButtonMessage cancel = m_cancelButton.AddComponent<UIButtonMessage>();
        cancel.target = gameObject;
        cancel.functionName = "onClick_Cancel";
        UIButtonMessage decide = m_decideButton.AddComponent<UIButtonMessage>();
        decide.target = gameObject;
        decide.functionName = "onClick_Decide";
    }
    void onClick_Cancel() {
        m_select = Rebirth1.Chase.ePauseRetire.CANCEL;
    }
    void onClick_Decide() {
        m_select = Rebirth1.Chase.ePauseRetire.DECIDE;
    }
}
