/*
 * Reveals the rank bar rows in m_ss one after another on a timer and sets the public m_DoneAll
 * once a final pause has passed, so callers can read when the sequence has ended.
 */
using UnityEngine;

public class mbResultPanel1 : MonoBehaviour
{
	public mbRankBarParts[]		m_ss;
	public bool					m_DoneAll;

	public enum eSe {
		Evalution,
		S,
		A,
		B,
		C,
	};

	public AudioClip[]		m_Se;

	private const float FIRST_INTERVAL = 1.0f;
	private const float VISIBLE_INTERVAL = 0.5f;
	private const float EVAL_INTERVAL = 1.0f;
	private const float FADEIN_TIME = 0.1f;

	private float			m_TimeCount;
	private float			m_TimeLap;
	private int				m_VisibleIdx;
	private bool			m_playedSe;

	/// <summary>
	/// With idx -1 the loop covers every row; otherwise it covers rows 0 to idx.
	/// </summary>
	private void SetVisible(int idx, float val)
	{
		for (int i = 0; i < ((idx == -1) ? m_ss.Length : (idx + 1)); ++i) {
			int v = (i == idx) ? 1 : 0;
		}
	}

	// Use this for initialization
	void Start()
	{
		SetVisible(-1, 0.0f);
		m_TimeCount = 0.0f;
		m_TimeLap = 0.0f;
		m_VisibleIdx = 0;
		m_DoneAll = false;
		m_playedSe = false;
	}

	// Update is called once per frame
	void Update()
	{
		if (m_DoneAll) {
			return;
		}

		m_TimeCount += Time.deltaTime;
		m_TimeLap += Time.deltaTime;
		if (m_VisibleIdx < m_ss.Length) {
			// The first row waits 1.0 s and later rows 0.5 s each; with three rows they appear at
			// 1.0, 1.5 and 2.0 s, and m_DoneAll turns true at 3.0 s.
			if (m_TimeLap >= ((m_VisibleIdx == 0) ? FIRST_INTERVAL : VISIBLE_INTERVAL)) {
				++m_VisibleIdx;
				m_TimeLap = 0.0f;
				// The reveal sound plays once, on the first row only.
				if (!m_playedSe) {
					m_playedSe = true;
					Rebirth1.Sys.cSe.PlayOneShot(gameObject, Rebirth1.Sys.eSeId.sp8);
				}
			}
			SetVisible(m_VisibleIdx - 1, m_TimeLap / FADEIN_TIME);
		} else {
			if (m_TimeLap >= EVAL_INTERVAL) {
				m_DoneAll = true;
			}
		}
	}
}
