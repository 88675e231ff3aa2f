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
    }

    public static void Play(eBgmId bgmId) {
    }

    public static void Play(eBgmId bgmId, float span, bool crossFade) {
    }

    private static void _play(cBgmSpec spec, float span, bool crossFade) {
    }

    public static void Ducking(float volume, float fade_span) {
    }

    public static void DuckingIn() {
    }

    public static void DuckingOut() {
    }

    public static void Stop() {
    }

    public static void Stop(float fade_span) {
    }

    public static void Update() {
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
      set {
      }
    }

    public static void setVolumePercent(int vol) {
    }
  }
}
