/*
 * Loads boss attack prefabs from Resources by name and caches them in a lazily created singleton,
 * so each name is loaded once; a missing name caches null and is not tried again.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ボスの攻撃のプレハブを名前で持つ
/// </summary>
public class cChaseColliderManager
{
	private const string PATH = "Assets/ABResources/Chase/Collider/";

	private static cChaseColliderManager s_Instance = null;

	private Dictionary<string, GameObject> m_Prefabs = new Dictionary<string, GameObject>();

	public static cChaseColliderManager Instance()
	{
		if (s_Instance == null) {
			s_Instance = new cChaseColliderManager();
		}
		return s_Instance;
	}

	public GameObject Load(string name)
	{
		GameObject obj;
		if (!m_Prefabs.TryGetValue(name, out obj)) {
			obj = (GameObject)Resources.Load(PATH + name);
			m_Prefabs[name] = obj;
		}
		return obj;
	}
}
