using UnityEngine;

/** 
 * @brief ポーズメニューパネル
 */
public class mbPauseMenuPanel : MonoBehaviour {
    /// <summary>
    /// Clip list for the pause menu sounds; eSe gives names to slots 0 to 4.
    /// </summary>
    public GameObject m_retireButton;
    public GameObject m_configButton;
    public GameObject m_main_retire_text;
    public GameObject m_main_config_text;
    public AudioClip[] m_Se;
    /// <summary>
    /// The button tapped since the panel last read it.
    /// </summary>
    public Rebirth1.Chase.ePauseMenu m_select = Rebirth1.Chase.ePauseMenu.NONE;

    void Awake() {
        m_main_retire_text.AddComponent<UILabel>().text = "RETIRE";
        m_main_config_text.AddComponent<UILabel>().text = "CONFIG";
        m_main_retire_text.transform.parent = m_retireButton.transform;
        m_main_config_text.transform.parent = m_configButton.transform;
        UIButtonMessage retire = m_retireButton.AddComponent<UIButtonMessage>();
        retire.target = gameObject;
        retire.functionName = "onClick_Retire";
        UIButtonMessage config = m_configButton.AddComponent<UIButtonMessage>();
        config.target = gameObject;
        config.functionName = "onClick_Config";
    }
    void onClick_Retire() {
        m_select = Rebirth1.Chase.ePauseMenu.RETIRE;
    }
    void onClick_Config() {
        m_select = Rebirth1.Chase.ePauseMenu.CONFIG;
    }

    /// <summary>
    /// Each member has a fixed number, so reordering the members changes nothing, but renumbering
    /// one changes which slot it names.
    /// </summary>
    public enum eSe {
        Pause = 0,
        General = 1,
        Back = 2,
        Yes = 3,
        No = 4,
    }
}
