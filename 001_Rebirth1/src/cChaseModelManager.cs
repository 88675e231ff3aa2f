/*
 * Loads chase models from Resources under a folder chosen by type and caches them by name in a
 * lazily created singleton, so a repeated name is loaded once. The key is the name alone, so one
 * name under two types returns whichever was loaded first. destroyModel and unloadAll only drop
 * cached references.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// チェイスで使うモデルの読み込みと解放
/// </summary>
public class cChaseModelManager
{
	public enum EType
	{
		eType_Char,
		eType_Weapon,
		eType_Item,
		eType_Map,
	}

	private static readonly string[] PATH = {
		"Assets/ABResources/Chase/Chara/",
		"Assets/ABResources/Chase/Weapon/",
		"Assets/ABResources/Chase/Item/",
		"Assets/ABResources/Chase/Map/",
	};

	private static cChaseModelManager s_Instance = null;

	private Dictionary<string, Object> m_Models = new Dictionary<string, Object>();

	public static cChaseModelManager instance()
	{
		if (s_Instance == null) {
			s_Instance = new cChaseModelManager();
		}
		return s_Instance;
	}

	/// <summary>
	/// 読み込みが終わるまで待って登録する
	/// </summary>
	public Object loadModelWait(EType type, string name)
	{
		Object obj;
		if (!m_Models.TryGetValue(name, out obj)) {
			// The type's value indexes PATH, so the EType order must match the PATH order.
			obj = Resources.Load(PATH[(int)type] + name);
			m_Models[name] = obj;
		}
		return obj;
	}

	public void destroyModel(string name)
	{
		m_Models.Remove(name);
	}

	public static void unloadAll()
	{
		if (s_Instance != null) {
			s_Instance.m_Models.Clear();
		}
	}
}
