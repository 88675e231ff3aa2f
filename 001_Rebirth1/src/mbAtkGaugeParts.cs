/*
 * Lays out an attack bar inside a three-piece frame. setWidth sizes the frame and records the
 * bar's left edge, and setGauge sizes and centres the bar from that edge, so setWidth must run
 * first or the bar starts at 0.
 */
using UnityEngine;
using Rebirth1.Sys;

public class mbAtkGaugeParts : MonoBehaviour
{
	private const int BAR_WID = 22;
		
	public GameObject m_atk;

	public GameObject m_wakuL;
	public GameObject m_wakuC;
	public GameObject m_wakuR;
	public GameObject m_barY;
	public float m_wid;
	
	private float m_left;
	
	void Awake()
	{
	}

	public void setWidth( float wid )
	{
		m_wid = wid;
		// Converts to a 1280-wide reference, e.g. wid 100 with SCREEN.WIDTH 640 gives i = 200.
		float i = wid*1280/SCREEN.WIDTH;
		// Left edge for the bar, half a BAR_WID inside the left frame end: with i = 200 it is -89.
		m_left = -i/2.0f + BAR_WID/2;
		if( m_wakuC!=null ) m_wakuC.width(i);
		if( m_wakuR!=null ) m_wakuR.localPosition(new Vector3(i/2.0f,0.0f,0.0f));
		if( m_wakuL!=null ) m_wakuL.localPosition(new Vector3(-i/2.0f,0.0f,0.0f));
	}
	
	public void setGauge( float rate1 )
	{
		long w = 150;
		long x;
		{
			float rate = rate1;
			if( rate<0.0f ) rate = 0.0f;
			if( rate>1.0f ) rate = 1.0f;

			// The full bar is 150 wide, e.g. rate 0.4 gives x = 60, centred at m_left + 30;
			// because x is a long, x/2 rounds down, so 61 also gives 30.
			x = (long)(w*rate);
			m_atk.localPosition(new Vector3(m_left+x/2,0.0f,0.0f));
			m_atk.width(x);
		}
	}
}
