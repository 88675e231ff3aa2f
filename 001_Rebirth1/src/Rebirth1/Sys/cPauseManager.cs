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
      releaseTime();
      m_res = cPauseManager.eRetireRes.DONE;
      SetEnable(m_enable);
    }

    public void SetEnable(bool f) {
      m_enable = f;
      if (f) {
        changeToIcon();
        return;
      }
      releaseTime();
      setIconVisible(false);
      setMenuVisible(false);
      setRetireVisible(false);
      m_stat = cPauseManager.eStat.DISABLE;
    }

    // 出撃中のミッションのリタイアを送る (結果が来るまで二度は送らない)
    private void retireMission() {
      if (m_res == cPauseManager.eRetireRes.EXEC) return;
      m_res = cPauseManager.eRetireRes.EXEC;
      RetireMissionRequest.send(new RetireMissionListener(this), gv.Instance.MissionData);
    }

    public void onRetireMission(RetireMissionResponse res) {
      m_res = cPauseManager.eRetireRes.DONE;
      procForChangeScene();
    }

    // ミッションを終えてメニューへ
    private void procForChangeScene() {
      SetEnable(false);
      Rebirth1.Manager.MissionStatus.completeMission(false);
      Application.LoadLevel("Menu");
    }

    public void onRetireMissionFailed(int errorCode) {
      CommonErrorHelper.execute(errorCode, new CommonErrorHelper.CompleteHandler(onCommonError));
    }

    private void changeToIcon() {
      releaseTime();
      setMenuVisible(false);
      setRetireVisible(false);
      setIconVisible(true);
      m_stat = cPauseManager.eStat.ICON;
    }

    private void freezeTime(bool f) {
      if (f == m_freezeTime) return;
      if (f) {
        m_timeScale = Time.timeScale;
        Time.timeScale = 0f;
      } else {
        Time.timeScale = m_timeScale;
      }
      m_freezeTime = f;
    }

    private void releaseTime() {
      freezeTime(false);
    }

    private void fadeOff() {
    }

    private void fadeOut() {
    }

    private void fadeIn() {
    }

    private void setIconVisible(bool f) {
      m_icon.setVisible(f);
    }

    private void setMenuVisible(bool f) {
      m_icon.setBackVisible(f);
      m_menu.setVisible(f);
    }

    private void setRetireVisible(bool f) {
      m_retire.setVisible(f);
    }

    private void backup() {
    }

    private void recover() {
    }

    public void Create() {
      m_icon = new cPauseButtonPanel();
      m_menu = new cPauseMenuPanel();
      m_retire = new cPauseRetirePanel();
      m_stat = cPauseManager.eStat.DISABLE;
      m_res = cPauseManager.eRetireRes.DONE;
    }

    public void Destroy() {
      SetEnable(false);
      m_icon.Destroy();
      m_menu.Destroy();
      m_retire.Destroy();
    }

    private void setGUIVisible(bool f) {
    }

    public static void Setup() {
      if (s_inst == null) s_inst = new cPauseManager();
      s_inst.Create();
    }

    public static void Remove() {
      if (s_inst == null) return;
      s_inst.Destroy();
      s_inst = null;
    }

    public static void Start() {
      if (s_inst != null) s_inst.SetEnable(true);
    }

    public static void End() {
      if (s_inst != null) s_inst.SetEnable(false);
    }

    public static bool enable {
      set {
        if (s_inst != null) s_inst.SetEnable(value);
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
      if (s_inst != null) s_inst.reset();
    }

    // アイコン → メニュー (時間を止める) → リタイアの確認 → リタイアを送る
    public static void Update() {
      if (s_inst == null) return;
      s_inst.update();
    }

    private void update() {
      switch (m_stat) {
      case cPauseManager.eStat.ICON:
        if (m_icon.isTap) {
          freezeTime(true);
          setIconVisible(false);
          setMenuVisible(true);
          m_stat = cPauseManager.eStat.MENU;
        }
        break;
      case cPauseManager.eStat.MENU:
        if (m_icon.isBackTap) {
          changeToIcon();
        } else if (m_menu.select == ePauseMenu.RETIRE) {
          setMenuVisible(false);
          setRetireVisible(true);
          m_stat = cPauseManager.eStat.PAUSE;
        }
        break;
      case cPauseManager.eStat.PAUSE:
        ePauseRetire select = m_retire.select;
        if (select == ePauseRetire.DECIDE) {
          retireMission();
        } else if (select == ePauseRetire.CANCEL && m_res != cPauseManager.eRetireRes.EXEC) {
          setRetireVisible(false);
          setMenuVisible(true);
          m_stat = cPauseManager.eStat.MENU;
        }
        break;
      }
    }

    // 送れなかったリタイアは確認に戻ってもう一度選べる
    private void onCommonError(CommonErrorHelper.Type type) {
      m_res = cPauseManager.eRetireRes.RETRY;
    }
  }
}
