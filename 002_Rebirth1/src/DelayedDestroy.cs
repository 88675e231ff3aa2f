using UnityEngine;
using System.Collections;

public partial class DelayedDestroy : MonoBehaviour
{
	[SerializeField]private float delayTime = 0.0f;
	
	public float DelayTime{ set{ this.delayTime = value; }}
	
	
	public static void add(GameObject go, float delay = 0.0f)
	{
		DelayedDestroy component = go.AddComponent<DelayedDestroy>();
		component.DelayTime = delay;
	}
	
	
	public static void destroy(GameObject go, float delay = 0.0f)
	{
		// A zero or negative delay destroys at once, with no component added.
		if(delay <= 0.0f){
			UnityEngine.Object.Destroy(go);
		}else{
			DelayedDestroy.add(go, delay);
		}
	}
	
	
	// Use this for initialization
	void Start ()
	{
		// The delay counts from this component's Start, not from the add call.
		StartCoroutine(delayCoroutine());
	}
	
	
	private IEnumerator delayCoroutine()
	{
		yield return new WaitForSeconds(this.delayTime);
		Destroy(this.gameObject);
	}
}
