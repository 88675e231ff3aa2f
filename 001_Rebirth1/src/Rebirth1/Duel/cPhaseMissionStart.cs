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
	}
	
	public override void start()
	{
	}
	
	public override void end()
	{
	}
	
	public override void onGUI()
	{
	}
}
}
