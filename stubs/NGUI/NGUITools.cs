// Stand-in for NGUI (NGUITools, as the game's copy has it: with CheckActivation): see README.md, "Stand-ins".
using UnityEngine;

public static class NGUITools
{
	// Makes a copy of prefab under parent, at the parent's origin, unrotated, at scale 1, on the
	// parent's layer.
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab) as GameObject;
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	// Whether the behaviour is enabled and its object active in the hierarchy.
	public static bool CheckActivation(Behaviour behaviour)
	{
		return behaviour != null && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
	}
}
