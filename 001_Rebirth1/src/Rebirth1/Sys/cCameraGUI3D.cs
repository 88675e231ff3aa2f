using UnityEngine;

namespace Rebirth1.Sys
{
public class cCameraGUI3D {
  /** カメラの生成 */
  public cCameraGUI3D() {
  }

  /// <summary>
  /// The default depth is 90. cLayout.Setup passes 0 instead.
  /// </summary>
  public static void Init(GameObject obj, float depth = 90f) {
  }

  public static void Add2nd(GameObject parent, float depth = 130f) {
  }
}
}
