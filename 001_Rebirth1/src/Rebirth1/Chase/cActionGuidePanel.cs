using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Shared;

namespace Rebirth1.Chase
{
  public class cActionGuidePanel
  {
    /// <summary>
    /// プレハブのパス
    /// </summary>
    private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/ActionGuidePanel/ActionGuidePanel.prefab";
    
    /// <summary>
    /// 生成したゲームオブジェクト
    /// </summary>
    GameObject m_obj;
    
    /// <summary>
    /// 生成したゲームオブジェクトにアタッチされているmbActionGuidePanel
    /// </summary>
    mbActionGuidePanel m_script;

    public cActionGuidePanel() {
    }


    /// <summary>
    /// 破棄する
    /// </summary>
    public void Destroy() {
        if (m_obj != null) {
            Object.Destroy(m_obj);
        }
    }

    /// <summary>
    /// 再生する
    /// </summary>
    public void play(eActionGuide id, bool isTutorial) {
        if (m_script)
        {
            m_script.play(id, isTutorial);
        }
        else
        {
            if (m_obj)
            {
                m_obj.SetActive(true);
            }
        }
    }

  }
} //namespace
