using UnityEngine;

public class ChangeFPS : MonoBehaviour {


	[SerializeField]private int FPS = 24;
	
	public static void create(GameObject parent, int fps)
	{
		// AddComponent runs Awake with the default 24 first, and the next lines override it.
		ChangeFPS component = parent.AddComponent<ChangeFPS>();
		component.FPS = fps;
		Application.targetFrameRate = fps;
	}

	void Awake()
	{
		Application.targetFrameRate = FPS;
	}
}
