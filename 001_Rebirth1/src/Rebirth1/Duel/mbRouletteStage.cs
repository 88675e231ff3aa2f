/*
 * Drives the roulette stage's visuals: scene objects come in through public Inspector fields and
 * callers switch them on and off, so the component keeps no state beyond them. The stop button
 * exists as an on object and an off object kept in opposite states, and a stop marker found under
 * the off object is opened or closed to match. The turntable is turned by writing a Y angle, and
 * the neon pipes swap from their lit set to their unlit set.
 */
using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Common;
using Rebirth1.Custom;

namespace Rebirth1.Duel
{
/// <summary>
/// React demo stage.
/// </summary>
public class mbRouletteStage : MonoBehaviour
{
	public Camera			m_Camera;

	public GameObject		m_StopButtonOn;
	public GameObject		m_StopButtonOff;
	public GameObject		m_StartButtonDummy;
	
	public GameObject[]		m_OnSaucers;
	public GameObject[]		m_OffSaucers;
	public GameObject[]		m_OnPipes;
	public GameObject[]		m_OffPipes;
	
	public GameObject		m_CursorEffect;
	public GameObject		m_BonusCursor;
	public GameObject		m_BonusFlash;
	
	public GameObject		m_GaugeBreak;
	public GameObject		m_GaugeFlash;
	public GameObject		m_WispEffect;

	public GameObject		m_TurnTable;
	
    /// <summary>
    /// Sets the SpriteRenderer to be invisible or not.
    /// </summary>
    /// <param name="obj">Object.</param>
    /// <param name="flag">If set to <c>true</c> flag.</param>
    public static void SetEnableRenderSingle(GameObject obj, bool flag)
    {
        // GetComponent returns null when obj has no SpriteRenderer, and the next line would then
        // throw, so obj must carry one.
        SpriteRenderer sr = obj.GetComponent<SpriteRenderer>();
        sr.enabled = flag;
    }
    public void scan()
	{
	}
	
	/// <summary>
	/// Creates the select light.
	/// </summary>
	/// <param name="index">Index.</param>
	/// <param name="time">Time.</param>
	public void createSelectLight(int index, float time)
	{
		// index must lie within m_OnSaucers, and that saucer or one of its active children must
		// hold an mbRouletteStopMarker.
		mbRouletteStopMarker stop = m_OnSaucers[index].GetComponentInChildren<mbRouletteStopMarker>();
		stop.open();
	}
	
	/// <summary>
	/// Unselects all.
	/// </summary>
	public void unselectAll()
	{
	}
	
	/// <summary>
	/// Selects the saucer.
	/// </summary>
	/// <param name="index">Index.</param>
	public void selectSaucer(int index)
	{
	}
	
	public void setStoptButtonActive(bool flag)
	{
		m_StopButtonOn.SetActive(flag);
		
		m_StopButtonOff.SetActive(!flag);
		
		mbRouletteStopMarker marker = m_StopButtonOff.GetComponentInChildren<mbRouletteStopMarker>(true);
		if (flag == true) {
			marker.open();
		}
		else {
			marker.close();
		}
	}
	public void startStopButtonBlink()
	{
		mbRouletteStopMarker marker = m_StopButtonOff.GetComponentInChildren<mbRouletteStopMarker>(true);
		marker.open();
		
		setStoptButtonActive(true);
	}
	
	public void setTableTurn(float rot_y)
	{
		// Transform.localEulerAngles hands back a Vector3 copy, so the angles are read whole,
		// edited and written back, with X and Z returned unchanged.
		Vector3 euler = m_TurnTable.transform.localEulerAngles;
		// The angle is negated, so rot_y 30 sets a local Y of -30 and a positive input turns the
		// table the opposite way about Y.
		euler.y = -rot_y;
		
		m_TurnTable.transform.localEulerAngles = euler;
	}
	
	public void switchOffNeon()
	{
		foreach (GameObject pipe in m_OnPipes) {
			pipe.SetActive(false);
		}
		foreach (GameObject pipe in m_OffPipes) {
			pipe.SetActive(true);
		}
	}
}
}
