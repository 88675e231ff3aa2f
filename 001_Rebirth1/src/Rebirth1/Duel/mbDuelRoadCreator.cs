using UnityEngine;

namespace Rebirth1.Duel {
	public class mbDuelRoadCreator : MonoBehaviour {

		public float m_CycleLength;
		public float m_LoopSpeed;
		public bool m_Loop;
		public int m_Number;
		
		const float FINISH_Z = -22.7f;
		GameObject[] m_Objects;
		// Use this for initialization
		void Start () {
			// Builds the road once at start. create() is public, so it can also be called again
			// later.
			create();
		}
		
		// Update is called once per frame
		void Update () {
		}
		
		public void create() {
		}
	}
}
