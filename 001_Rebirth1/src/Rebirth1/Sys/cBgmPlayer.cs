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
      m_audio0 = audio0;
      m_audio1 = audio1;
    }

    public void delayPlay(cBgmSpec spec, float delay) {
      m_spec = spec;
      m_delay = delay;
      m_stat = eStat.PLAY_DELAY;
      if (delay <= 0) {
        _play();
      }
    }

    public void fadeinPlay(cBgmSpec spec, float fadein) {
      m_spec = spec;
      playFade(fadein);
    }

    // spec.fin 秒でフェードイン (0 ならすぐ)
    private void _play() {
      playFade(m_spec.fin);
    }

    private void playFade(float fadein) {
      if (fadein <= 0) {
        playNow();
        return;
      }
      playNow();
      fadeStart(0, 1, fadein);
      m_stat = eStat.PLAY_FADEIN;
    }

    // clip0 (頭) と clip1 (ループ). clip1 がなければ clip0 をループする
    private void playNow() {
      m_clip0 = string.IsNullOrEmpty(m_spec.clip0) ? null : Resources.Load<AudioClip>(m_spec.clip0);
      m_clip1 = string.IsNullOrEmpty(m_spec.clip1) ? null : Resources.Load<AudioClip>(m_spec.clip1);
      m_audio0.clip = m_clip0;
      m_audio0.loop = m_clip1 == null;
      m_audio1.clip = m_clip1;
      m_audio1.loop = true;
      if (m_clip0 != null) m_audio0.Play();
      if (m_clip1 != null) m_audio1.Play();
      m_nowVolume = 1;
      m_stat = eStat.PLAY;
      changeVolume();
    }

    public void stop() {
      _stop();
    }

    public void stop(float fadeout) {
      if (m_stat == eStat.NONE || m_stat == eStat.PLAY_DELAY || fadeout <= 0) {
        _stop();
        return;
      }
      fadeStart(m_nowVolume, 0, fadeout);
      m_stat = eStat.STOP_FADEOUT;
    }

    private void _stop() {
      m_audio0.Stop();
      m_audio1.Stop();
      m_audio0.clip = null;
      m_audio1.clip = null;
      m_clip0 = null;
      m_clip1 = null;
      m_spec = null;
      m_nowVolume = 0;
      m_stat = eStat.NONE;
    }

    public void ducking(float volume, float span) {
    }

    public void update() {
      float dt = Time.deltaTime;
      switch (m_stat) {
      case eStat.PLAY_DELAY:
        m_delay -= dt;
        if (m_delay <= 0) {
          _play();
        }
        break;
      case eStat.PLAY_FADEIN:
      case eStat.STOP_FADEOUT:
      case eStat.DUCKING_FADE:
        float step = m_speedVolume * dt;
        if (Mathf.Abs(m_distVolume - m_nowVolume) <= step) {
          m_nowVolume = m_distVolume;
        } else {
          m_nowVolume += (m_distVolume > m_nowVolume) ? step : -step;
        }
        changeVolume();
        if (m_nowVolume == m_distVolume) {
          if (m_stat == eStat.STOP_FADEOUT) {
            _stop();
          } else {
            m_stat = (m_stat == eStat.DUCKING_FADE && m_distVolume < 1) ? eStat.DUCKING : eStat.PLAY;
          }
        }
        break;
      }
    }

    private void fadeStart(float startVolume, float distVolume, float span_sec) {
      m_nowVolume = startVolume;
      m_distVolume = distVolume;
      m_speedVolume = Mathf.Abs(distVolume - startVolume) / span_sec;
      changeVolume();
    }

    public void changeVolume() {
      m_audio0.volume = m_nowVolume * cBgm.volume;
      m_audio1.volume = m_nowVolume * cBgm.volume;
    }
  }
}
