using System;

namespace Rebirth1.Sys {
  public class cEscape {
    /// <summary>
    /// The values are bit flags, so several reasons to disable can be active at once.
    /// </summary>
    [Flags]
    public enum eDisableFlag {
      NONE = 0,
      /// <summary>
      /// PRIMARY is bit 1 (value 2). Bit 0 is not used by any flag here.
      /// </summary>
      PRIMARY = 1 << 1,
      FADE = 1 << 27,
      BACK = 1 << 28,
      PAUSE = 1 << 29,
      NETWORK = 1 << 30,
      /// <summary>
      /// This equals Int32.MinValue, the sign bit (bit 31), so it does not overlap any other flag.
      /// Any mask that contains it is negative as an int.
      /// </summary>
      SCENE_CHANGE = -Int32.MaxValue - 1
    }

    private static dOnEscape s_func = null;

    /// <summary>
    /// The literal 0 converts to NONE, so nothing is disabled at the start.
    /// </summary>
    private static eDisableFlag s_disable = 0;

    public static void Update() {
    }

    public static void Exec() {
    }

    public static void SetFunc(dOnEscape func) {
    }

    public static void DisableOn(eDisableFlag f) {
    }

    public static void DisableOff(eDisableFlag f) {
    }

    public static dOnEscape func {
      set {
      }
    }

    public static eDisableFlag disable {
      set {
      }
    }
  }
}
