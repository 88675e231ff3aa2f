/*
 * Result panel with an ahead marker, a text object and a visibility setter for the marker.
 */
using UnityEngine;

public class mbResultPanel0 : MonoBehaviour
{
	public GameObject			m_ahead;
	public GameObject			m_text;

	public void setAheadVisible(bool v)
	{
		m_ahead.SetActive(v);
	}
}
