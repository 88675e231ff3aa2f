using UnityEngine;

public class Alarm : MyMonoBehaviour
{	
	public delegate void TimeoutHandler();
	
	private const string Alarm_Prefab = "Prefabs/Utils/Alarm";

	private TimeoutHandler handler = null;
	private float timeout = 0.0f;
	
	private TimeoutHandler Handler{ set{ this.handler = value; } }
	[SerializeField]private float Timeout{ set{ this.timeout = value; } }
	
	void Start ()
	{
	}
	
	void OnDestroy()
	{
		// Drops the handler reference so it is not held after destruction.
		this.handler = null;
	}
}
