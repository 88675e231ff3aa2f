using System.Collections;
using UnityEngine;

/// <summary>
/// チェイスのGUI: プレイヤーパネル
/// </summary>
public class cGUIMgr : MonoBehaviour
{
	public static cGUIMgr Instance = null;

	/// <summary>
	/// cPlayerPanel の一覧
	/// </summary>
	public ArrayList m_PlayerPanel = new ArrayList();

	/// <summary>
	/// 操作中のプレイヤーの3Dパネル
	/// </summary>
	public GameObject CurrentPlayerPanel3D;

	void Awake()
	{
		Instance = this;
	}

	void OnDestroy()
	{
		if (Instance == this) Instance = null;
	}
}
