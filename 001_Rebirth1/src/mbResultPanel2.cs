/*
 * Result panel holding three row parts and rank bars; Start clears m_Time and m_DoneAll, and
 * Update advances m_Time and sets m_DoneAll once EVAL_INTERVAL has passed.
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

	private const float EVAL_INTERVAL = 1.0f;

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
		if (m_Time >= EVAL_INTERVAL) {
			m_DoneAll = true;
		}
	}
}
