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
	}
	
	public void onGUI()
	{
	}
	
	/// <summary>
	/// Changes the status.
	/// </summary>
	/// <param name="phase">Status.</param>
	private void changePhase(eSequence phase)
	{
	}

	private void changeDemo(mbDuelDemoDebugger.eDemo demo)
	{
	}

	private void calcDamage()
	{
    }
}
}
