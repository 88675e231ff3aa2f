/*
 * Holds the sway and open/close timing state of one stop marker, which mbRouletteStage opens on
 * its saucers and on its stop button; m_Cycle and m_Range are set in the Inspector and the rest is
 * private.
 */
using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
/// <summary>
/// Stop marker.
/// </summary>
public class mbRouletteStopMarker : MonoBehaviour
{
	private GameObject	m_Cursor;
	public float		m_Cycle;
	public float		m_Range;
	
	private bool		m_Reverse;
	
	private float		m_SwayTime;
	
	private float		m_OpenCloseTime;
	private float		m_OpenCloseEnd;
	
	private bool		m_IsOpen;
	
	/// <summary>
	/// Creates sprite
	/// </summary>
	/// <param name="atlas_name">Atlas name.</param>
    private void initialize(string atlas_name)
    {
    }
	
	void Update ()
	{
	}
	
	public void open()
	{
	}
	
	public void close()
	{
	}
}
}
