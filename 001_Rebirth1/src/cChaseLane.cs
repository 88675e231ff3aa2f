/*
 * Gives the scene's lane component through a static instance set in Awake and cleared on destroy
 * only if it still points here.
 */
using UnityEngine;

/// <summary>
/// チェイスのレーン
/// </summary>
public class cChaseLane : MonoBehaviour
{
	private static cChaseLane s_Instance = null;

	public float m_LaneWidth = 4.0f;

	public static cChaseLane instance()
	{
		return s_Instance;
	}

	void Awake()
	{
		s_Instance = this;
	}

	void OnDestroy()
	{
		if (s_Instance == this) s_Instance = null;
	}

	public float getLaneWidth()
	{
		return m_LaneWidth;
	}
}
