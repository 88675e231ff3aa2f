using UnityEngine;

/** 
 * @brief ワイドウィンドウ
 */
public class mbWideWindow : MonoBehaviour {
    /// <summary>
    /// Names of the window styles that can be chosen.
    /// </summary>
    public const string WIN_GN01 = "win_gn01";
    public const string WIN_GN02 = "win_gn02";
    public const string WIN_GN03 = "win_gn03";
    public const string WIN_GN04 = "win_gn04";
    public const string WIN_GN05 = "win_gn05";

    public GameObject m_topLeft;
    public GameObject m_topCenter;
    public GameObject m_topRight;
    public GameObject m_middle;
    public GameObject m_bottom;
    public GameObject m_title;
    public GameObject m_main_text;
    public string m_main_string;
    public float m_hei;

    /// <summary>
    /// These are instance fields written at runtime, even though their names are upper case like
    /// constants.
    /// </summary>
    private float TOP_CENTER_W;
    private float TOP_LEFT_W;
    private float TOP_RIGHT_W;
    private float TOP_H;
    private float MIDDLE_W;
    private float MIDDLE_H;
    private float BOTTOM_W;
    private float BOTTOM_H;
    private float TOP_CENTER_L;
    private float TOP_CENTER_R;
    private float MIN_H;

    void Awake() {
    }

    void Start() {
    }

    public void SetSize(float wid, float hei) {
    }

    /// <summary>
    /// Takes either a text or a ready-made title object.
    /// </summary>
    public void SetTitle(string titleText) {
    }

    public void SetTitle(GameObject title) {
    }
}
