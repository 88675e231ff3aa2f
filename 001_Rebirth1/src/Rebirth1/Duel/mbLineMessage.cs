using UnityEngine;

namespace Rebirth1.Duel {
	public class mbLineMessage : MonoBehaviour {

		public float m_FadeInTime;
		public float m_DispTime;
		public float m_FadeOutTime;


		enum ePhase{
			None=0,
			FadeIn,
			Wait,
			FadeOut,
			Dead,
		};
		ePhase m_Phase;
		float m_Time;
		GameObject m_Back;
		GameObject m_Message;

		public bool m_Expand;
		public float m_ExpandTime;
		
		public void createMessage( GameObject sprite ) {
		}

		// Use this for initialization
		void Start () {
		}

		// Update is called once per frame
		void Update () {
		}

		/// <summary>
		/// Not a Unity message; callers must invoke it themselves.
		/// </summary>
		public void start() {
		}
	}
}
