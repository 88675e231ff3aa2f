using UnityEngine;
using U = UtilityForUnity;

using Rebirth1.Sys;
using Rebirth1.Common;
using Rebirth1.GM;

using Sys = Rebirth1.Sys;

namespace Rebirth1.Duel {
	public class mbRouletteManager : MonoBehaviour {
		private bool m_Initializaed = false;
		private bool m_Finalized = false;
		private bool m_StartedUnloadAssets = false;
		
		private cResultRoulette m_Roulette;

		/// <summary>
		/// Write-only static setters; static fields survive scene loads, so values set elsewhere
		/// are seen here until overwritten.
		/// </summary>
		public static cRouletteData RouletteData { set { s_RouletteData = value; } }
		public static string NextScene { set { s_NextScene = value; } }
		public static mbAudioStore AudioStore { set { s_AudioStore = value; } }
		public static cFade3D Fade { set { s_Fade = value; } }
		
		private static cRouletteData s_RouletteData = null;
		private static string s_NextScene;
		private static mbAudioStore s_AudioStore;
		private static cFade3D s_Fade;

		/// <summary>
		/// Unity calls Awake before Start whatever their order in this file.
		/// </summary>
		private void Start(){
			Initialize();
		}
		
		private void Awake(){
		}
		
		private void Update(){
			if( m_Finalized ) return;
			if( m_Roulette != null ) m_Roulette.update();
			if( m_Roulette != null && m_Roulette.IsEnd == false ) return;
			m_Finalized = true;
			if( m_Roulette != null ) m_Roulette.Finalize();
			Finalize();
			Application.LoadLevel( s_NextScene );
		}

		private void OnGUI(){
		}

		public void Initialize(){
			if( m_Initializaed ) return;
			m_Initializaed = true;
			// ルーレットの無い勝利はそのまま次へ
			if( s_RouletteData != null ) m_Roulette = new cResultRoulette( s_RouletteData );
		}

		/// <summary>
		/// Static, so it runs without a manager instance and reaches only static state.
		/// </summary>
		public static void Finalize(){
			s_RouletteData = null;
		}

		/// <summary>
		/// Static, so callers can play a sound without holding a manager reference.
		/// </summary>
		public static void playSe( string name ){
		}
	}
}
