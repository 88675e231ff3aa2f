using Rebirth1.Sys;
using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1.Sys {

  public class cBgm {
    /// <summary>
    /// This level is half of full volume.
    /// </summary>
    private const float DUCKING_VOLUME = 0.5f;

    private const float DUCKING_SPAN = 0.3f;

    private const float FADEIN_SPAN = 0.5f;

    private const float FADEOUT_SPAN = 0.5f;

    private const int PLAYER_SIZE = 2;

    private static cBgmPlayer[] s_player = null;

    private static float s_volume = 0;

    private static int s_playerIndex = 0;

    /// <summary>
    /// The three name lists are static, so every caller shares one copy for the lifetime of the
    /// program.
    /// </summary>
    private static List<string> s_load = new List<string>();

    private static List<string> s_unload = new List<string>();

    private static List<string> s_tmp = new List<string>();

    private static cBgmSpec s_specToPlay = null;

    private static float s_spanToPlay = 0;

    private static bool s_crossFade = false;

    public static void Init(GameObject obj) {
      s_player = new cBgmPlayer[PLAYER_SIZE];
      for (int i = 0; i < PLAYER_SIZE; i++) {
        s_player[i] = new cBgmPlayer(obj.AddComponent<AudioSource>(), obj.AddComponent<AudioSource>());
      }
      s_playerIndex = 0;
      s_specToPlay = null;
      // Bgm.asset: 曲の表 (eBgmId の順)
      cBgmSpecObject table = Resources.Load<cBgmSpecObject>(System.IO.Path.GetFileNameWithoutExtension(RES_LOCATION2));
      s_bgmSpec = table != null ? table.m_spec : null;
      setVolumePercent(GameSetting.BgmVolume);
    }

    public static void Play(eBgmId bgmId) {
      Play(bgmId, FADEIN_SPAN, false);
    }

    public static void Play(eBgmId bgmId, float span, bool crossFade) {
      int index = (int)bgmId;
      if (s_player == null || s_bgmSpec == null || index <= 0 || index >= s_bgmSpec.Length || s_bgmSpec[index] == null) {
        return;
      }
      _play(s_bgmSpec[index], span, crossFade);
    }

    // 鳴っている曲はそのまま. クロスフェードなら同時に, でなければ今の曲がフェードアウトしてから次を鳴らす
    private static void _play(cBgmSpec spec, float span, bool crossFade) {
      if (s_specToPlay == spec) {
        return;
      }
      s_specToPlay = spec;
      s_spanToPlay = span;
      s_crossFade = crossFade;
      s_player[s_playerIndex].stop(FADEOUT_SPAN);
      s_playerIndex = (s_playerIndex + 1) % PLAYER_SIZE;
      if (crossFade) {
        s_player[s_playerIndex].fadeinPlay(spec, span);
      } else {
        s_player[s_playerIndex].delayPlay(spec, FADEOUT_SPAN);
      }
    }

    public static void Ducking(float volume, float fade_span) {
    }

    public static void DuckingIn() {
    }

    public static void DuckingOut() {
    }

    public static void Stop() {
      Stop(0);
    }

    public static void Stop(float fade_span) {
      if (s_player == null) return;
      foreach (cBgmPlayer player in s_player) {
        player.stop(fade_span);
      }
      s_specToPlay = null;
    }

    public static void Update() {
      if (s_player == null) return;
      foreach (cBgmPlayer player in s_player) {
        player.update();
      }
    }

    public static void Unload() {
    }

    public static void AddUnload(string abName) {
    }

    private static cBgmSpec[] s_bgmSpec = null;

    /// <summary>
    /// The directory prefix ends with a slash, so a file name can be appended directly.
    /// </summary>
    private static string RES_LOCATION1 = "Assets/ABResources/Resources/";

    private static string RES_LOCATION2 = "Bgm.asset";

    public static float volume {
      get { return s_volume; }
      set {
        s_volume = Mathf.Clamp01(value);
        if (s_player == null) return;
        foreach (cBgmPlayer player in s_player) {
          player.changeVolume();
        }
      }
    }

    public static void setVolumePercent(int vol) {
      volume = vol / 100.0f;
    }
  }
}
