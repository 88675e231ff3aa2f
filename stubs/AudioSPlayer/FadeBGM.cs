// Stand-in for the FadeBGM component of the same audio plug-in: while it lives it fades the AudioSource beside it in.
using UnityEngine;

public class FadeBGM : MonoBehaviour
{
	public float m_Speed = 1.0f;

	void Update()
	{
		AudioSource source = GetComponent<AudioSource>();
		if (source != null && source.volume < 1.0f) {
			source.volume = Mathf.Min(1.0f, source.volume + m_Speed * Time.deltaTime);
		}
	}
}
