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

    void Awake() {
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
