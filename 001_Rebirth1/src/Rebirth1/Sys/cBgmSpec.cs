using UnityEngine;
using System;

namespace Rebirth1.Sys {
  [Serializable]
  public class cBgmSpec {
    public string abName;

    public string clip0;

    public string clip1;

    /// <summary>
    /// The fade-in and fade-out values are 0 unless the asset sets them.
    /// </summary>
    public float fin = 0;

    public float fout = 0;
  }
}
