/*
 * Battle demo phase of a duel that overrides the cDuelPhase hooks and keeps an elapsed time, two
 * pending-message flags, a damage number display, a sound effect player and a caption object.
 */
using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
public class cPhaseBattleDemo : cDuelPhase {
	private	bool					m_MessageReserve1;
	private	bool					m_MessageReserve2;
	
	private	float					m_Time;
	
	private	cDamageNumber			m_DamageNumber;
	
	private	iAudioPlayer			m_SePlayer;
	
	private	GameObject				m_Caption;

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
