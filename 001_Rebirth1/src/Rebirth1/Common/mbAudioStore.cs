/*
 * Plays one of the clips assigned in the inspector, chosen by exact name, through the object's
 * AudioSource. Only the first match plays, and an unknown name plays nothing.
 */
using UnityEngine;

namespace Rebirth1.Common
{
	public class mbAudioStore : MonoBehaviour {
		public AudioClip[]	m_AudioClips	= null;	// AudioClip
		
		public void playOneShot(string file_name){
			foreach (AudioClip ac in m_AudioClips){
				if (string.Compare(ac.name,file_name) == 0){
					GetComponent<AudioSource>().PlayOneShot(ac);
					return;
				}
			}
		}
	}
}
