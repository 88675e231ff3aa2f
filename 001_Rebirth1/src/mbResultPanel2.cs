/*
 * Result panel holding three row parts and rank bars; Start clears m_Time and m_DoneAll, and
 * Update advances m_Time until m_DoneAll is set.
 */
using UnityEngine;

public class mbResultPanel2 : MonoBehaviour
{
	public mbPanel2Parts	m_s1;
	public mbPanel2Parts	m_s2;
	public mbPanel2Parts	m_s3;

	public mbRankBarParts[] m_ss;
	public bool				m_DoneAll;

	private float			m_Time;

	// Use this for initialization
	void Start()
	{
		m_Time = 0.0f;
		m_DoneAll = false;
	}

	// Update is called once per frame
	void Update()
	{
		if (m_DoneAll) {
			return;
		}

		m_Time += Time.deltaTime;
	}
}
