using UnityEngine;

namespace Rebirth1.Sys {
  public class cButtonInfo {
    public GameObject m_obj = null;

    /// <summary>
    /// A new button starts in NONE, with no touch time and no user data.
    /// </summary>
    public eButtonStat m_stat = eButtonStat.NONE;

    public float m_touchTime = 0;

    public object m_userData = null;

    public cButtonInfo(GameObject obj) {
    }
  }
}
