using UnityEngine;
using System.Collections.Generic;

public class UniqueRelationObjectLoader : MyMonoBehaviour
{
	[SerializeField]
	public List<UnityEngine.Object>    prefabs;
	private List<UnityEngine.GameObject> objects;
	
	public List<UnityEngine.GameObject> Objects
	{
		set{ this.objects = value; }
	}
	
	void Awake ()
	{
		// A list set through Objects before Awake is kept and appended to.
		if (this.objects == null)
		{
			this.objects = new List<UnityEngine.GameObject>();
		}
		foreach(UnityEngine.Object prefab in prefabs)
		{
			// The cast throws if a prefab is not a GameObject.
			UnityEngine.GameObject go = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(prefab);
			go.transform.parent = this.transform;
			objects.Add(go);
		}
	}
	
	void OnDestroy ()
	{
		foreach(UnityEngine.GameObject go in objects)
		{
			UnityEngine.Object.Destroy(go);
		}
		objects.Clear();
	}
}
