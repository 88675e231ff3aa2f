// Stand-in for the Unity engine (AudioSource, AudioClip): see README.md, "Stand-ins".
namespace UnityEngine
{
	// No audio: a source keeps its settings and whether it plays. A clip is silent and has no
	// length, so a clip that does not loop is over as soon as it starts.
	public class AudioSource : Behaviour
	{
		private bool m_Playing;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }

		public bool isPlaying
		{
			get { return m_Playing && loop && clip != null; }
		}

		public void Play()
		{
			m_Playing = true;
		}

		public void Stop()
		{
			m_Playing = false;
		}

		public void Pause()
		{
			m_Playing = false;
		}

		// The stand-in's record of the last clip played as a one-shot (none is heard).
		public AudioClip oneShotClip { get; private set; }

		public void PlayOneShot(AudioClip clip)
		{
			oneShotClip = clip;
		}
	}

	public class AudioClip : Object
	{
	}
}
