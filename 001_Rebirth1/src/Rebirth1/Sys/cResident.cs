#if UNITY_5
using UnityEngine;
#else
using UnityEngine;
#endif

namespace Rebirth1.Sys {
  public class cResident {
    public const string RESIDENT = "Resident";

    private static AssetBundle s_resident = null;

    private static bool s_isDone = false;

    public cResident() {
    }

    public static void Setup() {
    }

    public static void Remove() {
    }

    private static void onSuccess(cWWW www) {
    }
  }
}
