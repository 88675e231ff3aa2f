using UnityEngine;

public class BindDontDestroyOnLoad : MonoBehaviour {


	void Awake()
	{
		// Keeps the whole GameObject alive across scene loads.
		DontDestroyOnLoad(this.gameObject);
	}
}
