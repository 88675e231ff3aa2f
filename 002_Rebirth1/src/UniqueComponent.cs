using UnityEngine;

public class UniqueComponent<T> : MyMonoBehaviour where T : Component
{
	private static T instance = null;
	
	public static T Instance
	{
		get
		{
			return instance;
		}
		set
		{
			// A second instance trips the assert only in DEBUG builds; otherwise it replaces the
			// first.
			DebugUtils.Assert(instance == null);
			instance = value;
		}
	}
	
	//-----[Events]------
	
	void Awake ()
	{
		Instance = this.GetComponent<T> ();
		this.initialize();
	}
	
	//-----[Methods]------
	
	protected virtual void initialize(){}
}
