using UnityEngine;
using Rebirth1.Sys;

/// <summary>
/// Declared outside Rebirth1.Duel, so this class sits in the global namespace.
/// </summary>
public class mbQteInfomation : MonoBehaviour {
	bool m_show;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
