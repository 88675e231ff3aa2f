using UnityEngine;

namespace Rebirth1.Duel {
	/// <summary>
	/// Marked Serializable so that each m_Params entry can be edited in the inspector.
	/// </summary>
	[System.Serializable]
	public class cDuelCelestialColorParam {
		public float TimeRange;
		public float StartVolume;
		public float EndVolume;
	}

	public class mbDuelCelestialColor : MonoBehaviour {

		float m_Time;
		int m_ParamIndex;

		public cDuelCelestialColorParam[] m_Params;

		// Use this for initialization
		void Start () {
		}
		
		// Update is called once per frame
		void Update () {
		}

		public void changeCelestialLight( int param_index ) {
		}

		public void resetCelestialColor() {
		}
		public void saveCelestialColor() {
		}
	}
}
