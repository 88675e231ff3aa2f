using UnityEngine;
using System.Collections;

public class Alarm : MyMonoBehaviour
{	
	public delegate void TimeoutHandler();
	
	private const string Alarm_Prefab = "Prefabs/Utils/Alarm";

	private TimeoutHandler handler = null;
	[SerializeField]private float timeout = 0.0f;
	
	private TimeoutHandler Handler{ set{ this.handler = value; } }
	private float Timeout{ set{ this.timeout = value; } }
	
	void Start ()
	{
		StartCoroutine(this.wait());
	}
	
	// timeout 秒後にハンドラを呼んで自分を破棄する
	private IEnumerator wait()
	{
		yield return new WaitForSeconds(this.timeout);
		if (this.handler != null) {
			this.handler();
		}
		this.suicide();
	}
	
	void OnDestroy()
	{
		// Drops the handler reference so it is not held after destruction.
		this.handler = null;
	}
}
