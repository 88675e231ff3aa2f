/*
 * Inspector references for the mission goal panel's text, number and row objects.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Common;

public class mbMissionGoalPanel : MonoBehaviour
{
	public GameObject[] m_text;	// 全体
	public GameObject[] m_nums;	// あと[x]体倒せ！

	public GameObject[] m_row;
}
