using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// インスペクター上にプレハブをディレクトリごと追加し、
/// アプリ上でそのプレハブがInstantiateされた状態にします。
/// </summary>
public class UniqueObjectLoader : MyMonoBehaviour
{
	[SerializeField]
	public List<UnityEngine.Object> objects;
	
	void Awake ()
	{
		foreach(UnityEngine.Object go in objects)
		{
			// The copies are not parented or tracked, so they outlive this object.
			UnityEngine.Object.Instantiate(go);
		}
	}
}
