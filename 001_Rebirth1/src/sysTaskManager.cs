/*
 * Lazily creates one shared manager that owns a global GameObject which survives scene loads, and
 * counts how long that object has been active. CreateGlobalGameObject builds the object once and
 * reactivates it on later calls, and ToDisableGlobalGameObject pauses it. The time only grows
 * while the object is active and Update is called. The owner has to call Update each frame,
 * because this is a plain class and not a MonoBehaviour.
 */
using UnityEngine;

//=========================================================================================
/*!
 *	@brief sysTaskManager
 *	シーンをまたいで残るグローバルオブジェクトと, その稼働時間を持つ.
 */
//=========================================================================================

public class sysTaskManager
{
	//-------------------------------------------------------------------------------------
	const string GLOBAL_OBJECT_NAME = "sysTaskManager";

	static sysTaskManager	s_instance	= null;
	static string			s_nowScene	= null;

	GameObject	m_globalObject;
	float		m_globalTaskTime;

	//-------------------------------------------------------------------------------------
	public static sysTaskManager Instance {
		get {
			if (s_instance == null) {
				s_instance = new sysTaskManager();
			}
			return s_instance;
		}
	}

	//!< 現在のシーン名
	public static string NowScene {
		get { return s_nowScene; }
		set { s_nowScene = value; }
	}

	//!< グローバルオブジェクトが動いている時間
	public float GlobalTaskTime {
		get { return m_globalTaskTime; }
	}

	//-------------------------------------------------------------------------------------
	public void CreateGlobalGameObject()
	{
		if (m_globalObject == null) {
			m_globalObject = new GameObject(GLOBAL_OBJECT_NAME);
			Object.DontDestroyOnLoad(m_globalObject);
			// The time is reset only when the object is first made, so re-enabling it keeps the
			// running total.
			m_globalTaskTime = 0.0f;
		}
		m_globalObject.SetActive(true);
		if (string.IsNullOrEmpty(s_nowScene)) {
			// A scene name that is already set is kept.
			s_nowScene = Application.loadedLevelName;
		}
	}

	//-------------------------------------------------------------------------------------
	public void ToDisableGlobalGameObject()
	{
		if (m_globalObject != null) {
			m_globalObject.SetActive(false);
		}
	}

	//-------------------------------------------------------------------------------------
	public void Update()
	{
		if (m_globalObject != null && m_globalObject.activeSelf) {
			m_globalTaskTime += Time.deltaTime;
		}
	}
}
