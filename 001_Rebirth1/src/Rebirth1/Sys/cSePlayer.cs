/*
 * Wraps an AudioSource for sound effects and passes playback, pitch and volume straight through.
 * It adds a fade-out that the owner advances by calling update each frame.
 */
using UnityEngine;

namespace Rebirth1.Sys
{
	// SE を鳴らす AudioSource のラップ.
	public class cSePlayer : iAudioPlayer
	{
		private AudioSource m_audio;

		public cSePlayer(AudioSource audio)
		{
			m_audio = audio;
		}

		public void PlayOneShot(AudioClip clip)
		{
			m_audio.PlayOneShot(clip);
		}

		public void Stop()
		{
			m_audio.Stop();
		}

		public bool isPlaying {
			get { return m_audio.isPlaying; }
		}

		public float pitch {
			get { return m_audio.pitch; }
			set { m_audio.pitch = value; }
		}

		public float volume {
			get { return m_audio.volume; }
			set { m_audio.volume = value; }
		}

		private float m_fadeSpeed = 0.0f;

		// span 秒で音量を 0 にして止める (update で進める).
		public void FadeOut(float span)
		{
			// A zero or negative span stops the sound at once.
			if (span <= 0.0f) {
				Stop();
				return;
			}
			// The speed brings the current volume to zero in span seconds: volume 0.8 over 2
			// seconds drops 0.4 per second.
			m_fadeSpeed = m_audio.volume / span;
		}

		public void update(float dt)
		{
			// A zero speed means no fade is running.
			if (m_fadeSpeed <= 0.0f) return;
			m_audio.volume = Mathf.Max(0.0f, m_audio.volume - m_fadeSpeed * dt);
			if (m_audio.volume <= 0.0f) {
				m_fadeSpeed = 0.0f;
				Stop();
			}
		}
	}
}
