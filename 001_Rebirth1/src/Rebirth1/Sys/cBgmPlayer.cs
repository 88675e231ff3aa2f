using UnityEngine;

namespace Rebirth1.Sys {
  public class cBgmPlayer {
    /// <summary>
    /// The states are numbered explicitly. Keep the values stable if they are ever stored or
    /// compared as integers.
    /// </summary>
    private enum eStat {
      NONE = 0,
      PLAY_DELAY = 1,
      PLAY_FADEIN = 2,
      PLAY = 3,
      STOP_FADEOUT = 4,
      DUCKING_FADE = 5,
      DUCKING = 6
    }

    private AudioSource m_audio0 = null;

    private AudioSource m_audio1 = null;

    private cBgmSpec m_spec = null;

    private AudioClip m_clip0 = null;

    private AudioClip m_clip1 = null;

    private eStat m_stat = eStat.NONE;

    private float m_nowVolume = 0;

    private float m_distVolume = 0;

    private float m_speedVolume = 0;

    private float m_delay = 0;

    /// <summary>
    /// The player is built on two AudioSources. clip0 and clip1 in cBgmSpec give a matching pair of
    /// clip names.
    /// </summary>
    public cBgmPlayer(AudioSource audio0, AudioSource audio1) {
    }

    public void delayPlay(cBgmSpec spec, float delay) {
    }

    public void fadeinPlay(cBgmSpec spec, float fadein) {
    }

    private void _play() {
    }

    private void playFade(float fadein) {
    }

    private void playNow() {
    }

    public void stop() {
    }

    public void stop(float fadeout) {
    }

    private void _stop() {
    }

    public void ducking(float volume, float span) {
    }

    public void update() {
    }

    private void fadeStart(float startVolume, float distVolume, float span_sec) {
    }

    public void changeVolume() {
    }
  }
}
