using UnityEngine;

public class Test_Button_Home : MonoBehaviour {
	private int OnButton=0;         //if OnButton == 1 起動　v.v
	private float timer = 0f;       //タイマー
	private float waitingTime = 0f; //待ち時間
	public GameObject FadeObject;   //オブジェクト

	// Use this for initialization
	void Start () 
	{      
	}
	
	// Update is called once per frame
	void Update () 
	{
	if(OnButton==1)    //if OnButton == 1 起動　v.v
		{
			timer += Time.deltaTime;
			// Strictly greater, so the reset happens on the first frame after one second has
			// passed.
			if (timer >1.0f)
			{
				OnButton = 0;
				timer = 0;                       
			}
		}
	}
	
	void OnMouseDown()
	{
		// Each press starts a new fade, even during the running second; the timer is not
		// restarted.
		FadeObject.GetComponent<FadeManager> ().StartFadeIn ();
		OnButton = 1;   //if OnButton == 1 起動　v.v

	}
	
	void OnMouseUp()
	{
	}

	void OnMouseUpAsButton()
	{
	}

}
