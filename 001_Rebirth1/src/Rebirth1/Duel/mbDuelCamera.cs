using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel {
    public class mbDuelCamera : MonoBehaviour {

		GameObject m_MainCamera;
		GameObject m_SubCamera;

		string m_LastAnimationName;

		static string[] m_List;
		
		// Use this for initialization
		void Start () {
		}
		
		// Update is called once per frame
		void Update () {
		}
		
		public void playAnimation( eDemoLabel label ) {
			// The enum value is used directly as an index, so eDemoLabel must map 0 to 4 in this
			// exact order, or the lookup throws.
			string[] labels = { "camera_start","camera_win","camera_lose","camera_void","camera_continue" };

			foreach(string n in labels) {
				this.animation.Stop(n);
			}
			this.animation.Play(labels[ (int)label ]);

			m_LastAnimationName = labels[ (int)label ];
		}
		
		public void playAnimationExtension( string anime_name ) {
			if(m_List == null) {
				// 配列の初期化
				m_List = new string[5];
				m_List[0] = "camera_start";
				m_List[1] = "camera_win";
				m_List[2] = "camera_lose";
				m_List[3] = "camera_void";
				m_List[4] = "camera_continue";
			}
			
			foreach(string n in m_List) {
				this.animation.Stop(n);
			}
			// All five stock clips are stopped before this check, so an unknown name leaves none
			// of them playing and keeps m_LastAnimationName unchanged.
			if(!this.animation.GetClip(anime_name)) {
				// 指定されたアニメーションが見つからない
				Debug.Log( anime_name+"が見つからないので終了します。" );
				return;
			}
			this.animation.Play(anime_name);

			m_LastAnimationName = anime_name;
		}
		
		public void stop() {
			this.animation.Stop();
		}
		
		public void changeMain() {
			// Exactly one AudioListener stays enabled, because Unity warns when two are active in
			// a scene at once.
			m_MainCamera.GetComponent<AudioListener>().enabled = true;
			m_SubCamera.GetComponent<AudioListener>().enabled = false;
		}

		public void changeSub() {
			m_MainCamera.GetComponent<AudioListener>().enabled = false;
			m_SubCamera.GetComponent<AudioListener>().enabled = true;
		}
	}
}
