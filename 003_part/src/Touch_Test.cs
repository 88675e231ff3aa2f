using UnityEngine;

public class Touch_Test : MonoBehaviour {

	public GameObject Eff_TouchEffect;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
}
