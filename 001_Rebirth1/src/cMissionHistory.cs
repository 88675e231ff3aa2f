using Rebirth1.Map;
using UnityEngine;

public class cMissionHistory : MonoBehaviour {
	public cMissionHistory() {
	}
	private void Start() {
		// Uses map e13 as the backdrop for this screen.
		cMap.Setup((eMap)13);
	}
	private void Update() {
		// Yaw starts at 40° and turns 12° per second. For example, after 5 s it is 40 + 60 = 100°.
		this.transform.rotation = Quaternion.Euler(0, 40 + (Time.timeSinceLevelLoad * 12), 0);
	}
}
