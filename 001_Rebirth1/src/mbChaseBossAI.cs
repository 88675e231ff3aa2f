using Rebirth1.Data;
using UnityEngine;

/// <summary>
/// Unity component that drives the chase boss. Unity calls the private Start and Update by name, so
/// renaming them stops them running.
/// </summary>
public class mbChaseBossAI : MonoBehaviour
{
	private const float ESCAPE_WAIT_TIME = 3f;

	private const float MINIMUM_INTERVAL_TIME = 2f;

	/// <summary>
	/// Static, so every controller shares it and it survives scene loads.
	/// </summary>
	public static int s_Index = 0;

	private cMakeMap m_MakeMap = null;

	public cChaseBossEntry[] m_Table;

	private bool[] m_Escaped;

	public int m_Index;

	public int m_NearIndex;

	public int m_FarIndex;

	public bool m_IsNear;

	public cBossBehaviour.eAction m_Action;

	public int m_Phase;

	public float m_LapTime;

	public float m_HP_Rate;

	public float m_Distance;

	public float m_Interval;

	private bool m_ActionRunning;

	/// <summary>
	/// These static copies outlive any single controller and survive scene loads, so values stored
	/// here are still present on the next attempt.
	/// </summary>
	public static int s_NearIndex = 0;

	public static int s_FarIndex = 0;

	public static float s_LapTime = 0f;

	private static bool s_Saved = false;

	/// <summary>
	/// Unity calls this once, before this component's first Update.
	/// </summary>
	private void Start()
	{
	}

	public void Setup()
	{
	}

	private void NextNearIndex()
	{
	}

	private void NextFarIndex()
	{
	}

	private void GetStatus(cBossBehaviour beh)
	{
	}

	/// <summary>
	/// Unity calls this once per frame while the component is enabled.
	/// </summary>
	private void Update()
	{
	}

	public void SaveParameter()
	{
	}

	/// <summary>
	/// Static, so it can reach only the shared s_ fields, not any controller's m_ fields.
	/// </summary>
	public static void ResetParameter()
	{
	}
}
