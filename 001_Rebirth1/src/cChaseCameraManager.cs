/*
 * Keeps the chase camera mode and a timed turbo effect: CameraTurbo records a duration, slide flag
 * and lane mode, Update counts the duration down each frame, and cancelSlide zeroes it only for a
 * slide turbo. instance() returns the component that ran Awake last.
 */
using UnityEngine;

/// <summary>
/// チェイスのカメラモードとターボ演出の管理
/// </summary>
public class cChaseCameraManager : MonoBehaviour
{
	/// <summary>
	/// CameraTurbo のレーン追従: レーンのみ / 追従しない
	/// </summary>
	public const int LANE_ONLY = 1;
	public const int LANE_OFF = 2;

	private static cChaseCameraManager s_Instance = null;

	/// <summary>
	/// 現在のカメラモード (eCamera)
	/// </summary>
	public int NowCameraMode = (int)eCamera.NORMAL;

	private float m_TurboTime;
	private bool m_TurboSlide;
	private int m_TurboLane;

	public static cChaseCameraManager instance()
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

	void Update()
	{
		if (m_TurboTime > 0f) {
			// The last frame can take the time below zero; counting stops once it is not positive.
			m_TurboTime -= Time.deltaTime;
		}
	}

	/// <summary>
	/// time 秒のターボ演出 (slide: スライド中, lane: レーン追従)
	/// </summary>
	public void CameraTurbo(float time, bool slide, int lane)
	{
		m_TurboTime = time;
		m_TurboSlide = slide;
		m_TurboLane = lane;
	}

	public void cancelSlide()
	{
		if (m_TurboSlide) {
			m_TurboSlide = false;
			m_TurboTime = 0f;
		}
	}
}
