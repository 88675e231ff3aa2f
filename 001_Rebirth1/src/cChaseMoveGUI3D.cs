/*
 * Tweens a value from 1 to cLayout.RatioByHeightTouyoko for the target layout over one second
 * after m_Wait seconds. Each step goes to cbUpdateImageScaleY and the end to cbCompleteImageScaleY
 * on the same object. SetTo changes the layout, target scale and wait, so it only affects the
 * tween if called before Start.
 */
using UnityEngine;
using Rebirth1.Sys;

public class cChaseMoveGUI3D : MonoBehaviour
{
	public eLayout	m_TargetLayout = eLayout.LAYOUT_FULL_TOUYOKO;
	public float	m_TargetScale;

	public float	m_Scale;

	public float	m_LapTime;

	public float	m_Wait;

	public void SetTo( Vector3 pos, float scale, eLayout layout, float wait )
	{
		m_TargetLayout = layout;
		m_TargetScale = cLayout.RatioByHeightTouyoko( m_TargetLayout );

		m_Wait = wait;
	}

	void Start()
	{
		m_Scale = 1f;

		m_TargetScale = cLayout.RatioByHeightTouyoko( m_TargetLayout );

		if( m_TargetScale != m_Scale )
		{
			iTween.ValueTo( gameObject, iTween.Hash(
				"from", m_Scale,
				"to", m_TargetScale,
				"time", 1f,
				"delay", m_Wait,
				"easeType", "linear",
				"onupdatetarget", gameObject,
				"onupdate", "cbUpdateImageScaleY",
				"oncompletetarget", gameObject,
				"oncomplete", "cbCompleteImageScaleY"
				) );
		}
	}

	void Update()
	{
	}
}
