using UnityEngine;

/// <summary>
/// チェイスのチュートリアルの管理
/// </summary>
public class cTutorialManager : MonoBehaviour
{
	private static cTutorialManager s_Instance = null;

	/// <summary>
	/// 左ボタン (ジャンプ) の表示
	/// </summary>
	public GameObject m_ButtonL;

	public static cTutorialManager instance()
	{
		return s_Instance;
	}

	public static bool instanceExist()
	{
		return s_Instance != null;
	}

	void Awake()
	{
		s_Instance = this;
	}

	void OnDestroy()
	{
		if (s_Instance == this) s_Instance = null;
	}

	public void setActiveButtonL(bool val)
	{
		if (m_ButtonL != null) {
			m_ButtonL.SetActive(val);
		}
	}
}
