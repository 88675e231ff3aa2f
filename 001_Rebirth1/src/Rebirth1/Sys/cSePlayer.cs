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
	}
}
