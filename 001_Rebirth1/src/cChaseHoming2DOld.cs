/*
 * Holds the tunable values of a homing effect: move and rotation speeds with separate F and N
 * presets, the spiral radius, start and kill waits, kill radii and the out-of-sight limit. Callers
 * fill it through three setters. SetupObject sets the map and the HP reduction, SetupParam sets
 * motion and waits, and SetupLimit sets the limit trio. Each setter only overwrites fields, so the
 * last call wins. KillTrail disables the trail's CTrailRenderer and destroys the trail after three
 * seconds.
 */
using UnityEngine;
using Rebirth1.Sys;

public class cChaseHoming2DOld : MonoBehaviour
{
	const float DEFAULT_Z = -1.0f;

	public float ADD_RANDOM_TIME = 10.0f;

	const float PLANE_V_DOT_LIMIT = 0.4f;

	public GameObject m_Base;
	public GameObject m_Target;					// ここに近づく
	public GameObject m_ReAttach;
	public GameObject m_Trail;
	public eLayout HOMING_LAYOUT = eLayout.LAYOUT_NATIVE_TOUYOKO;

	public float m_ApproachTarget = 15.0f;		// This is the approach angle for the target. In front of target at 90 deg, behind target at 0 deg.
	public float m_RadiusRate = 20f;			// This is how wide the spiral approach is.
	public float m_FireRangeMin = 0f;			// If within this angle in front of target begin firing.
	public float m_FireRangeMax = 30f;			// If within this angle in front of target begin firing.
	public float m_MoveSpeed = 15f;				// How fast I am moving.
	public float m_MoveSpeedF = 20f;
	public float m_MoveSpeedN = 15f;
	public float m_RotSpeed = 2.8f;				// How quick booger rotates around target.
	public float m_RotSpeedF = 3.8f;
	public float m_RotSpeedN = 2.8f;
	public float m_KillRadius = 2.2f;			// 相手と自分の半径の差がこれ以下なら消滅
	public float m_KillHole = 2.2f;				// 前から入っていいのはここまで
	public float m_WaitHoming = 0.1f;			// エフェクト開始から何秒後にホーミング機能を開始するか
	public float m_WaitHomingF = 0.0f;
	public float m_WaitHomingN = 0.1f;
	public float m_WaitLimit = 1.5f;			// ターゲットが見えなくなったら消す
	public float m_WaitLimitTime = 1f;
	public float m_WaitLimitRate = 0.5f;
	public float m_KillWait = 0.5f;				// ターゲットが消えたら強制削除
	public bool m_KillTrail;					// ユニットが消えたら軌跡も削除
	public bool m_EnterHole = false;			// 自機の穴の中に通るか
	public cMakeMap m_MakeMap;
	public int m_ReduceHP;

	bool m_Killed;

	bool		m_IsGUI3D;

	GameObject	m_GuiRootObj;

	GameObject	m_BoxObj;

	public void SetupObject( GameObject baseObj, GameObject targetObj, int hp, cMakeMap mm )
	{
		m_MakeMap = mm;
		m_ReduceHP = hp;
	}

	/// <summary>
	/// Writes only the active values m_MoveSpeed, m_RotSpeed, m_RadiusRate, m_WaitHoming and
	/// m_KillWait. The F and N preset fields keep whatever they held.
	/// </summary>
	public void SetupParam( float moveSpeed, float rotSpeed, float radius, float waitH, float waitK )
	{
		m_MoveSpeed = moveSpeed;
		m_RotSpeed = rotSpeed;
		m_RadiusRate = radius;
		m_WaitHoming = waitH;
		m_KillWait = waitK;
	}

	public void SetupLimit( float w, float t, float rate )
	{
		m_WaitLimit = w;
		m_WaitLimitTime = t;
		m_WaitLimitRate = rate;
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

			// Disabling the component first stops its per-frame updates, and the object itself is
			// removed three seconds later.
			Destroy( m_Trail, 3f );
		}
	}

	void Update()
	{
	}
}
