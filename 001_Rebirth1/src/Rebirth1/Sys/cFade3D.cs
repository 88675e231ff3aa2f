using UnityEngine;

namespace Rebirth1.Sys {
  /// <summary>
  /// The object name is fixed, so every cFade3D creates an object with the same name.
  /// </summary>
  public class cFade3D : cFadeBase {
    private const string OBJ_NAME = "Fade3D";

    private GameObject m_obj = null;

    private float m_z = 0;

    public cFade3D() {
    }

    public cFade3D(float z) {
    }

    public void Destroy() {
    }

    public void DontDestroyOnLoad() {
    }

    public void SetChildOf(GameObject parent) {
    }

    /// <summary>
    /// This hides cFadeBase.Update rather than overriding it. A call through a cFadeBase reference
    /// runs the base version.
    /// </summary>
    new public void Update() {
    }

    public void makeObj() {
    }
  }
}
