using System;
using UnityEngine;

/// <summary>
/// Asset table that maps each eIcon to its asset directory and to its prefab prefixes.
/// </summary>
public class cIconAssetBundleObject : ScriptableObject {
  [Serializable]
  public class cIconSpec {
    public Rebirth1.Sys.eIcon icon;

    public string assetDir;

    public string[] prefab;

    public cIconSpec(Rebirth1.Sys.eIcon icon, string assetDir, string[] prefab) {
    }
  }

  public cIconAssetBundleObject.cIconSpec[] m_table;
}
