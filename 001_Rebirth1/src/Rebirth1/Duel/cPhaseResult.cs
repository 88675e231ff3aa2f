/*
 * Result phase of a duel that overrides the cDuelPhase hooks and keeps an elapsed time beside an
 * end time, a fanfare flag, a skip icon with a skipped flag, a sound effect player and one scene
 * object. Its two road helpers, moveRoadLast and moveRoadDefault, are private, so only the phase
 * itself can call them.
 */
using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Map;
using Rebirth1.Custom;
using Rebirth1.Network;
using Rebirth1.Common;

namespace Rebirth1.Duel
{
public class cPhaseResult : cDuelPhase {
	private	bool		m_fanfare;
	
	private GameObject					m_Obj;
	private	float						m_EndTime;
	
	private	float						m_Time;
	
	private cSkipIcon					m_Skip;

	private	iAudioPlayer				m_SePlayer;

	private	bool						m_Skipped;

    public override void update()
    {
		m_Time += Time.deltaTime;
		if( Input.GetMouseButtonDown( 0 ) ) m_Skipped = true;
		if( m_Skipped || m_Time >= m_EndTime ) m_IsEnd = true;
	}
	
	public override void start()
	{
		m_Time = 0f;
		m_EndTime = 3f;
		m_Obj = new GameObject( "DuelResult" );
		m_Obj.AddComponent<UILabel>().text = Common.Result.ToString();
	}

	public override void end()
	{
		Object.Destroy( m_Obj );
	}
	
	public override void onGUI()
	{
	}
	
	private void moveRoadLast()
	{
	}
	
	private void moveRoadDefault()
	{
	}
}
}
