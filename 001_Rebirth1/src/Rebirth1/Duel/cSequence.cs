/*
 * Runs a duel as a chain of cDuelPhase objects: m_Status holds the current eSequence value and
 * m_CurrentPhase the phase object for it, while update and onGUI are the public entry points.
 * changePhase, changeDemo and calcDamage are private, so phase changes and damage work start only
 * inside the class.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Custom;
using Rebirth1.Network;

namespace Rebirth1.Duel
{
/// <summary>
/// Duel demo.
/// </summary>
public class cSequence {
	private	eSequence					m_Status;
	private	cDuelPhase					m_CurrentPhase;
	private	bool						m_EnemyTurn;
	private mbDuelDemoDebugger.eDemo	m_DebugDemo;
	
	/// <summary>
	/// Updates the demo.
	/// </summary>
	public void update()
	{
		if( m_CurrentPhase == null ) changePhase( eSequence.MissionStart );
		m_CurrentPhase.update();
		if( m_CurrentPhase.IsEnd == false ) return;
		switch( m_Status ) {
		case eSequence.MissionStart:	changePhase( eSequence.BattleDemo );	break;
		case eSequence.BattleDemo:		changePhase( eSequence.Result );		break;
		case eSequence.Result:			m_CurrentPhase.end();					break;
		}
	}

	public bool IsEnd { get { return m_Status == eSequence.Result && m_CurrentPhase.IsEnd; } }
	
	public void onGUI()
	{
		if( m_CurrentPhase != null ) m_CurrentPhase.onGUI();
	}
	
	/// <summary>
	/// Changes the status.
	/// </summary>
	/// <param name="phase">Status.</param>
	private void changePhase(eSequence phase)
	{
		if( m_CurrentPhase != null ) m_CurrentPhase.end();
		m_Status = phase;
		switch( phase ) {
		case eSequence.MissionStart:	m_CurrentPhase = new cPhaseMissionStart();	break;
		case eSequence.BattleDemo:		calcDamage(); m_CurrentPhase = new cPhaseBattleDemo();	break;
		case eSequence.Result:			m_CurrentPhase = new cPhaseResult();		break;
		}
		m_CurrentPhase.start();
	}

	private void changeDemo(mbDuelDemoDebugger.eDemo demo)
	{
	}

	private void calcDamage()
	{
		// 基本ダメージ. QTE の倍率で再計算される (mbQuickTimeEvent.end)
		cCalcData calc = Common.CalcData;
		calc.Damage = (int)System.Math.Max( 1, calc.Attacker.BattleParam.attack - calc.Defender.BattleParam.defense );
    }
}
}
