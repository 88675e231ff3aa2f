using Rebirth1.Chase;
using Rebirth1.Network;
using Rebirth1.Sys;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1.Sys {
  /// <summary>
  /// As a RetireMissionListener.IEventListener, onRetireMission and onRetireMissionFailed receive
  /// the result of the retire request.
  /// </summary>
  public class cPauseManager : RetireMissionListener.IEventListener {
    /// <summary>
    /// The screen is dimmed to half alpha while paused.
    /// </summary>
    private const float FADE_ALPHA = 0.5f;

    private const float FADE_SPAN = 0.1f;

    private static cPauseManager s_inst = null;

    private cPauseButtonPanel m_icon = null;

    private cPauseMenuPanel m_menu = null;

    private cPauseRetirePanel m_retire = null;

    private cFade3D m_fade = null;

    private mbPauseConfigPanel m_config = null;

    private List<GameObject> m_backup = null;

    /// <summary>
    /// A new manager starts in DISABLE, and the retire result starts as DONE.
    /// </summary>
    private cPauseManager.eStat m_stat = cPauseManager.eStat.DISABLE;

    private bool m_enable = false;

    private bool m_freezeTime = false;

    /// <summary>
    /// Holds the time scale that was in effect before freezing, so it can be restored.
    /// </summary>
    private float m_timeScale;

    private cPauseManager.eRetireRes m_res = cPauseManager.eRetireRes.DONE;

    public cPauseManager() {
    }

    public void reset() {
    }

    public void SetEnable(bool f) {
    }

    private void retireMission() {
    }

    public void onRetireMission(RetireMissionResponse res) {
    }

    private void procForChangeScene() {
    }

    public void onRetireMissionFailed(int errorCode) {
    }

    private void changeToIcon() {
    }

    private void freezeTime(bool f) {
    }

    private void releaseTime() {
    }

    private void fadeOff() {
    }

    private void fadeOut() {
    }

    private void fadeIn() {
    }

    private void setIconVisible(bool f) {
    }

    private void setMenuVisible(bool f) {
    }

    private void setRetireVisible(bool f) {
    }

    private void backup() {
    }

    private void recover() {
    }

    public void Create() {
    }

    public void Destroy() {
    }

    private void setGUIVisible(bool f) {
    }

    public static void Setup() {
    }

    public static void Remove() {
    }

    public static void Start() {
    }

    public static void End() {
    }

    public static bool enable {
      set {
      }
    }

    private enum eStat
    {
      DISABLE,
      ICON,
      MENU,
      PAUSE
    }

    /// <summary>
    /// EXEC, DONE and RETRY are the states of the retire request.
    /// </summary>
    private enum eRetireRes
    {
      EXEC,
      DONE,
      RETRY
    }
    public static void Reset() {
    }

    public static void Update() {
    }

    private void onCommonError(CommonErrorHelper.Type type) {
    }
  }
}
