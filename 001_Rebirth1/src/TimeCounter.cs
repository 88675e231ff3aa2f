/*
 * Sums the seconds and frames elapsed, in one shared instance made on first use. It is not a
 * MonoBehaviour, so Unity never calls its Update: a caller must call it once a frame, and
 * CreateGlobalGameObject makes one object kept across scene loads.
 */
using UnityEngine;

//=========================================================================================
/*!
 *	@brief TimeCounter
 *	起動からの経過時間とフレーム数を数える.
 */
//=========================================================================================

public class TimeCounter
{
	//-------------------------------------------------------------------------------------
	const string GLOBAL_OBJECT_NAME = "TimeCounter";

	static TimeCounter	s_instance	= null;

	GameObject	m_globalObject;
	float		m_time;
	int			m_frameCount;

	//-------------------------------------------------------------------------------------
	public static TimeCounter Instance {
		get {
			if (s_instance == null) {
				s_instance = new TimeCounter();
			}
			return s_instance;
		}
	}

	//-------------------------------------------------------------------------------------
	public void CreateGlobalGameObject()
	{
		if (m_globalObject == null) {
			m_globalObject = new GameObject(GLOBAL_OBJECT_NAME);
			Object.DontDestroyOnLoad(m_globalObject);
		}
	}

	//-------------------------------------------------------------------------------------
	public void Update()
	{
		// Sums deltaTime: three frames of 0.016 s give 0.048 s and a frame count of 3.
		m_time += UnityEngine.Time.deltaTime;
		m_frameCount++;
	}
}
