/*
 * Measures frames per second through one lazily created FPSCounter. It is a plain class, not a
 * MonoBehaviour, so Unity never calls its Update; a caller must call Update once a frame. Once at
 * least a second of real time has passed since the last reading, Update stores frames divided by
 * elapsed time and starts counting again. CreateGlobalGameObject makes a single named object that
 * outlives scene loads.
 */
using UnityEngine;

//=========================================================================================
/*!
 *	@brief FPSCounter
 *	1秒ごとのフレーム数を数える.
 */
//=========================================================================================

public class FPSCounter
{
	//-------------------------------------------------------------------------------------
	const string GLOBAL_OBJECT_NAME = "FPSCounter";

	static FPSCounter	s_instance	= null;

	GameObject	m_globalObject;
	int			m_frames;
	float		m_start;
	float		m_fps;	//!< 直近1秒のフレームレート

	//-------------------------------------------------------------------------------------
	public static FPSCounter Instance {
		get {
			if (s_instance == null) {
				s_instance = new FPSCounter();
			}
			return s_instance;
		}
	}

	//-------------------------------------------------------------------------------------
	public void CreateGlobalGameObject()
	{
		if (m_globalObject == null) {
			m_globalObject = new GameObject(GLOBAL_OBJECT_NAME);
			// DontDestroyOnLoad keeps the object when a new scene loads, and the null check stops
			// a second object being made.
			Object.DontDestroyOnLoad(m_globalObject);
		}
	}

	//-------------------------------------------------------------------------------------
	public void Update()
	{
		m_frames++;
		// m_start begins at 0, so the first reading covers all the time since startup.
		float span = Time.realtimeSinceStartup - m_start;
		if (span >= 1.0f) {
			// For example, 62 frames over 1.03 seconds give about 60.2.
			m_fps = m_frames / span;
			m_frames = 0;
			m_start = Time.realtimeSinceStartup;
		}
	}
}
