using UnityEngine;

/** 
 * @brief サポート宝箱パネル
 */
public class mbSupportTreasurePanel : MonoBehaviour {
    /// <summary>
    /// Two digit objects for the box count, plus one icon per supporter.
    /// </summary>
    public GameObject m_boxNum1;
    public GameObject m_boxNum2;
    public GameObject[] m_SupportIcons;
}
