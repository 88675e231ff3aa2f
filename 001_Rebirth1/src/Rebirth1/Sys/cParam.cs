#if UNITY_5
using UnityEngine;
#else
using UnityEngine;
#endif

namespace Rebirth1.Sys {
  public class cParam {
    public const string PARAM = "Param";

    private static bool s_isDone = false;

    public cParam() {
    }

    public static void Setup() {
    }

    private static void onSuccess(cWWW www) {
    }

    private static void _setup() {
    }
  }
}
