/*
 * Base for the phases of a duel sequence: each phase overrides start, update, end, onGUI and back
 * as it needs, and any hook it leaves alone does nothing.
 */
using UnityEngine;

namespace Rebirth1.Duel
{
public class cDuelPhase {
	protected bool m_IsEnd;

	public bool IsEnd { get { return m_IsEnd; } }

	public virtual void update()
	{
	}
	
	public virtual void start()
	{
	}
	
	public virtual void end()
	{
	}
	
	public virtual void onGUI()
	{
	}
	
	public virtual void back()
	{
	}
}
}
