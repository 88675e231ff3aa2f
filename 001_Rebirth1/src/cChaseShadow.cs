/*
 * Holds shadow settings: base, reference and position objects, a Y range with rate bounds, a fade
 * size, per-axis lock flags, separate position lock flags and a rate entry name that defaults to
 * shadow1.
 */
using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Sys;

public class cChaseShadow : MonoBehaviour
{
	public GameObject m_ReferBase;
	public GameObject m_ReferObject;
	public GameObject m_PosReferObject;
	public float m_Ymin;
	public float m_Ymax;
	public float m_RateYmin;
	public float m_RateYmax;
	public float m_FadeSize;
	public bool m_LockX;
	public bool m_LockY;
	public bool m_LockZ;
	public bool m_LockPosX;
	public bool m_LockPosY;
	public bool m_LockPosZ;

	public string	m_RateName = "shadow1";

	public bool		m_UseScale = false;

	// 一度子供にしてしまったシャドウは、周りを移動してもシャドウだけ動かないために
	// シャドウがmakeによって常に更新されるようにするかどうか
	public bool		m_updatePos = false;

	public void UpdateShadowRate()
	{

	}

	void Start()
	{

	}

	void Update()
	{

	}

	void OnDestroy()
	{
	}
}
