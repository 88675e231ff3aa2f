#if UNITY_5
using UnityEngine;
#else
using UnityEngine;
#endif

namespace Rebirth1.Sys {
  public class cLocalization {
    public const string ASSETBUNDLE_NAME = "Localization";

    private const string RES_PATH = "Assets/ABResources/Text/Localization.txt";

    private static bool s_isDone = false;

    public cLocalization() {
    }

    public static void Setup() {
    }

    private static void onSuccess(cWWW www) {
    }

    private static void _setup() {
    }
  }
}
