// Stand-in for the CRI ADX2 facade of the game's framework (CriCsAudio): see README.md, "Stand-ins".
using UnityEngine;

namespace CriWareFramework.Facade
{
	public class CriCsAudio
	{
		public static readonly CriCsAudio Instance = new CriCsAudio();

		// There is no audio device: the sound effect is not heard.
		public void playSe(AudioClip clip)
		{
		}
	}
}
