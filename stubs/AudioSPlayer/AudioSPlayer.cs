// Stand-in for the AudioSPlayer sound-player component (an audio plug-in): plays and pauses the AudioSource beside it.
using UnityEngine;

public class AudioSPlayer : MonoBehaviour
{
	public void Play()
	{
		AudioSource source = GetComponent<AudioSource>();
		if (source != null) source.Play();
	}

	public void Pause()
	{
		AudioSource source = GetComponent<AudioSource>();
		if (source != null) source.Pause();
	}
}
