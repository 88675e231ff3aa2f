/*
 * Destroys its own GameObject once liveTime counts down to zero in TimeSlip time; a liveTime of
 * zero or less ends it on the first Update.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;

public class mbMessagePanel : MonoBehaviour
{
	private float m_liveTime;

	public float liveTime{ set{ m_liveTime = value; } }

	void Update()
	{
		m_liveTime -= Rebirth1.Chase.TimeSlip.deltaTime;
		if( m_liveTime<=0.0f ) Destroy(this.gameObject);
	}
}
