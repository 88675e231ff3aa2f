using Rebirth1.Sys;
using System;
using UnityEngine;

namespace Rebirth1.Sys {

  public class cHTML {
    /// <summary>
    /// Both fields are static, so there is a single web view and a single close button for the
    /// whole program.
    /// </summary>
    private static mbWebViewObject s_web = null;

    private static GameObject s_closeButton = null;

    public static void Open(string fpath, Rect rect, Action<string> cb) {
    }

    public static void Open(string fpath, eLayout layout, Rect rect, Action<string> cb) {
    }

    public static void Open(string fpath, bool closeButton, Action<string> cb) {
    }

    public static void Close() {
    }

    private static void genCloseButton() {
    }

    private static void delCloseButton() {
    }

    private static void onTap(GameObject obj) {
    }
  }
}
