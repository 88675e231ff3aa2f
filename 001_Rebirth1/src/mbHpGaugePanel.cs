/*
 * HP gauge view that shakes on damage. Update offsets the local position while m_shakeRadius is
 * positive and stops once the shake time runs out.
 */
using System;
using UnityEngine;

public class mbHpGaugePanel : MonoBehaviour
{
	public GameObject m_panel;
	public GameObject m_nameText;
	public mbHpGaugeParts m_parts;
	
	private float m_shakeTime;
	private float m_shakeRadius = 0f;

	void Awake()
	{
	}

	void Start()
	{
	}
	
	void Update()
	{
		// ダメージ振動
		if( m_shakeRadius>0.0f ) {
			float vx, vy;
			// Offsets come from the fraction of frame time times fixed factors, scaled by radius:
			// deltaTime 0.016 gives 48.08 % 100 = 48.08, and times 6 floors to 288.
			vx = (float)System.Math.Floor((Rebirth1.Chase.TimeSlip.deltaTime*3005 % 100) * m_shakeRadius);
			vy = (float)System.Math.Floor((Rebirth1.Chase.TimeSlip.deltaTime*77785 % 100) * m_shakeRadius);
			transform.localPosition = new Vector3(vx, vy, 0);
			m_shakeTime -= Rebirth1.Chase.TimeSlip.deltaTime;
			if( m_shakeTime<=0.0f ) m_shakeRadius = 0;
		}

	}
	
	public void SetChildOf( GameObject parent )
	{
		transform.parent = parent.transform;
	}

	// 数値の表示
	public void ShowValue( bool f )
	{
		if( m_parts!=null && m_parts.m_hp!=null ) m_parts.m_hp.SetActive(f);
	}

	public void AnimDamage()
	{
		// A hit during a running shake zeroes the timer, so the next Update ends that shake.
		if( m_shakeRadius>0.0f ) m_shakeTime = 0.0f;
		else m_shakeTime = 0.5f;
		m_shakeRadius = 6.0f;
	}
}
