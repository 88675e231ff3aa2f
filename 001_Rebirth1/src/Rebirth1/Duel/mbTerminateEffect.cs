using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel {
	/// <summary>
	/// Its lowercase start() is not a Unity message and runs only when called explicitly.
	/// </summary>
	public class mbTerminateEffect : MonoBehaviour {
		
		const float TIME_RATIO = 0.1f;
		
		public AudioClip m_Se;
		
		// Use this for initialization
		public void start () {
		}
	}
}
