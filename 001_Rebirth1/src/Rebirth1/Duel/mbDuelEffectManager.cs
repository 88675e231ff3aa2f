using UnityEngine;

namespace Rebirth1.Duel {
	public class mbDuelEffectManager : MonoBehaviour {
		
		public GameObject[] additions;
		
		bool m_SkipReload;
		/// <summary>
		/// Write-only from outside. It stays false until set, because bool fields default to false.
		/// </summary>
		public bool SkipReload {
			set { this.m_SkipReload = value; }
		}

		// 初回の起動
		void Awake () {
		}
		
		// Use this for initialization
		void Start () {
		}
		
		public void playEffectAnimation( eDemoLabel label ) {
		}
		
		public void playEffectAnimationExtension( string label ) {
		}
		
		public void stopEffectAnimation( string label ) {
		}

		public void reload() {
		}

		public void destroy() {
		}
	}
}
