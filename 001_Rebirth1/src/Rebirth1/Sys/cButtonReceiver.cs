using UnityEngine;
using System;
using System.Collections.Generic;

namespace Rebirth1.Sys {

  public class cButtonReceiver {

    private class cButton {
      public cButtonInfo m_info = null;

      public Bounds m_lBounds = new Bounds();

      public dButtonReceiverCB m_callback;

      /// <summary>
      /// m_overlap and m_intZ are per-button ints kept beside the cached world rect and the
      /// local-to-world matrix.
      /// </summary>
      public int m_overlap = 0;

      public Matrix4x4 m_l2wMat = new Matrix4x4();

      public Rect m_wRect = new Rect();

      public int m_intZ = 0;

      public cButton(GameObject obj, Bounds bounds, dButtonReceiverCB cb) {
      }

      public GameObject obj {
        set {
        }
      }

      public eButtonStat stat {
        set {
        }
      }

      public float touchTime {
        set {
        }
      }

      public Vector3 mousePosition {
        set {
        }
      }

      public object userData {
        set {
        }
      }
    }

    private List<cButton> m_buttons = null;

    private List<cButton> m_delete = null;

    /// <summary>
    /// This is the single instance that the static wrappers below forward to.
    /// </summary>
    private static cButtonReceiver s_inst = null;

    private bool m_anyKeyDown = false;

    private bool m_anyKey = false;

    private bool m_prevKey = false;

    private bool m_doneCB = false;

    public cButtonReceiver() {
    }

    public void regist(GameObject obj, Bounds bounds, dButtonReceiverCB cb) {
    }

    public void setUserData(GameObject obj, object data) {
    }

    public void release(GameObject obj) {
    }

    public void pushLayer() {
    }

    public void popLayer() {
    }

    public void clear() {
    }

    /// <summary>
    /// This scratch Bounds is static, so every cButtonReceiver instance shares it.
    /// </summary>
    static private Bounds tmp = new Bounds();

    public void update() {
    }

    /// <summary>
    /// The sort comparison is held in a static field, so all instances share one delegate.
    /// </summary>
    static private System.Comparison<cButton> s_sortComparison = null;

    private void updateRect(cButton b) {
    }

    private void updateButton(cButton b) {
    }

    private void delete() {
    }

    private void reset() {
    }

    public static void Setup() {
    }

    public static void Remove() {
    }

    public static void Update() {
    }

    public static void Clear() {
    }

    public static void PushLayer() {
    }

    public static void PopLayer() {
    }

    public static void Regist(GameObject obj) {
    }

    public static void Release(GameObject obj) {
    }

    public static void Regist(GameObject obj, dButtonReceiverCB cb) {
    }

    public static void Regist(GameObject obj, Bounds bounds, dButtonReceiverCB cb) {
    }

    public static void SetUserData(GameObject obj, object data) {
    }

    public static void Reset() {
    }
  }
}
