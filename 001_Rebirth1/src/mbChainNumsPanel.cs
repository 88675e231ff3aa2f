/*
 * Counts m_dispTime down in TimeSlip time and calls erase when it reaches zero; setNum shows the
 * digits.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.GM;
using Rebirth1.Common;
using Rebirth1.Sys;

public class mbChainNumsPanel : MonoBehaviour
{
	public GameObject[] m_nums;	// マーク
	
	public GameObject m_chain;	// マーク
	
	private cChaseDuelAtlas m_atlas;

	private float m_dispTime;	// 描画が可能になっている時間

	private cAtlasMeshSpec m_spec;

	void Awake()
	{
	}

	void Start()
	{
	}
	
	void Update()
	{
		// Zero or less means no pending display, so erase runs once per positive display period.
		if( m_dispTime>0.0f ) {
			m_dispTime -= Rebirth1.Chase.TimeSlip.deltaTime;
			if( m_dispTime<=0.0f ) erase();
		}
	}
	
	// 数字を表示
	public void setNum( int num )
	{
	}
	
	private void erase()
	{
	}
}
