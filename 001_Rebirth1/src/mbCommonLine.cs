/*
 * Holds a reference to a line object that is assigned in the inspector.
 */
using UnityEngine;

using Rebirth1.GM;

public class mbCommonLine : MonoBehaviour {
	public GameObject m_line = null;
	
	public mbCommonLine()
	{
	}
}
