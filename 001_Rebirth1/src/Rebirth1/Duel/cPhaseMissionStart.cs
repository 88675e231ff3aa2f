/*
 * Mission start phase of a duel that overrides the cDuelPhase hooks and keeps a timer, 2D player
 * and enemy objects, an enemy-side flag, a sound effect player, and a skip icon with skipped and
 * fading flags.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;

namespace Rebirth1.Duel
{
public class cPhaseMissionStart : cDuelPhase {
	private	bool					m_EnemySide;
	
	private	float					m_Time;
	
	private	cSkipIcon				m_Skip;
	private	bool					m_Skipped;
	private	bool					m_Fading;
	
	private	iAudioPlayer			m_SePlayer;
	
	private	GameObject				m_Player2D;
	private	GameObject				m_Enemy2D;

	public override void update()
	{
		m_Time += Time.deltaTime;
		if( Input.GetMouseButtonDown( 0 ) ) m_Skipped = true;
		// 演出 (mission_start) が終わるか, スキップで次へ
		if( m_Skipped || m_Time >= 2.5f ) m_IsEnd = true;
	}
	
	public override void start()
	{
		m_Time = 0f;
		m_Enemy2D = new GameObject( "MissionStartEnemy" );
		m_Enemy2D.AddComponent<UILabel>().text = Rebirth1.Manager.MissionStatus.missionData.Stages[0].BossData.Name;
	}
	
	public override void end()
	{
		Object.Destroy( m_Enemy2D );
	}
	
	public override void onGUI()
	{
	}
}
}
