/*
 * Stores the map link, HP reduction and start and target objects for a homing effect. SetupObject
 * must run before Setup2D, because Setup2D reads m_MakeMap.m_Time to set m_Time1. KillTrail
 * disables the trail's CTrailRenderer and destroys the trail object three seconds later.
 */
using UnityEngine;
using Rebirth1.Sys;

public class cChaseHoming2D : MonoBehaviour
{
	const float BOX_Z = -1.0f;

	public float ADD_RANDOM_TIME = 10.0f;

	const float PLANE_V_DOT_LIMIT = 0.4f;

	public GameObject m_Base;
	public GameObject m_Target;					// ここに近づく
	public GameObject m_ReAttach;
	public GameObject m_Trail;
	public eLayout HOMING_LAYOUT = eLayout.LAYOUT_NATIVE_TOUYOKO;

	const int SUVDIVISIONS = 64;

	public float m_TimeScaleA = 0.25f;
	public float m_TimeScaleB = 1.0f;

	public float m_Pos1Min = 0.0f;
	public float m_Pos1Max = 1.0f;

	public float m_Pos2Min = 0.0f;
	public float m_Pos2Max = 1.0f;

	public float m_WidthMin = 3f;
	public float m_WidthMax = 9f;

	float[] m_Sum = new float[SUVDIVISIONS + 1];
	float m_TotalSum;
	float m_Time1;
	int m_Index;

	public float m_WaitLimit;						// ターゲットが見えなくなったら消す
	public float m_KillWait;							// ターゲットが消えたら強制削除
	public bool m_KillTrail;							// ユニットが消えたら軌跡も削除
	public cMakeMap m_MakeMap;
	public int m_ReduceHP;

	bool		m_Killed;

	bool		m_IsGUI3D;
	bool		m_BaseIsGUI3D;

	float		m_GUIz;

	GameObject	m_GuiRootObj;

	GameObject	m_BoxObj;

	public void SetupObject( GameObject baseObj, GameObject targetObj, int hp, cMakeMap mm )
	{
		m_MakeMap = mm;
		m_ReduceHP = hp;
	}

	public void Setup2D( GameObject baseObj, GameObject targetObj, float z )
	{
		m_Base = baseObj;
		m_Target = targetObj;

		// The start time is offset by ADD_RANDOM_TIME: with m_MakeMap.m_Time at 5 and the default
		// of 10, m_Time1 becomes 15. If SetupObject has not set m_MakeMap yet, this line throws a
		// NullReferenceException.
		m_Time1 = m_MakeMap.m_Time + ADD_RANDOM_TIME;
	}

	void Start()
	{
	}

	void KillTrail()
	{
		if( m_Trail != null )
		{
			MonoBehaviour mb = m_Trail.GetComponent<CTrailRenderer>();
			if( mb != null )
			{
				mb.enabled = false;
			}

			Destroy( m_Trail, 3f );
		}
	}



	void Update()
	{
	}
}
