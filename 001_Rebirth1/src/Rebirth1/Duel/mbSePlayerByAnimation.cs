using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel {
	/// <summary>
	/// Marked Serializable so the m_PlayDatas entries can be edited in the inspector.
	/// </summary>
	[System.Serializable]
	public class cSePlayData {
		public AudioClip Clip;
		public float StartTime;
		public float EndTime;
		public bool isLoop;
	}

	public class mbSePlayerByAnimation : MonoBehaviour {
		bool m_Active;
		float m_Time;

		iAudioPlayer[] m_AudioPlayers;
		iAudioPlayer[] m_AnimeAudioPlayers;
		int m_AAPindex;

		public string				m_Label;
		public AudioClip[]			m_AudioClips;
		public cSePlayData[]		m_PlayDatas;
		
		bool[] m_PlayFlags;
		AudioSource[] m_AttachedAudios;
		
		/// <summary>
		/// m_Label and the clip arrays are set in the inspector, not by code shown here.
		/// </summary>
		public void playCommonSe( eSeId id ) {
		}

		public void playSeByName( string name ) {
		}

		public void playSeByIndex( int index ) {
		}
		
		public void playAudioSource( string clip_name )
		{
		}
					
		public void stopAudioSource( string clip_name )
		{
		}
		
		public void boot() {
		}

		public void end() {
		}
		
		void playByAnime( AudioClip clip, bool loop ) {
		}
		
		// Use this for initialization
		void Update () {
		}
		
		void Awake() {
		}
	}
}
