using Rebirth1.Sys;
using UnityEngine;

/// <summary>
/// This is a ScriptableObject, so its contents live in an asset rather than in the scene.
/// </summary>
public class cBgmSpecObject : ScriptableObject {
  public string m_resourceDir1;

  public string m_resourceDir2;

  public cBgmSpec[] m_spec;
}
