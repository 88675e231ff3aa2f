/*
 * Component holding the parts of one result row: level, gas and friend values with bonus labels,
 * an experience gauge with background and effect, a level-up marker, and the previous and current
 * level and experience.
 */
using UnityEngine;

public class mbPanel2Parts : mbPanelPartsBase
{
	public GameObject m_item;
	public GameObject m_title;
	public GameObject m_value;

	public GameObject m_Lv;
	public GameObject m_Gas;
	public GameObject m_Friend;

	public GameObject m_LvPlus;
	public GameObject m_GasPlus;
	public GameObject m_FriendPlus;

	public GameObject m_Gauge;
	public GameObject m_GaugeBg;
	public GameObject m_GaugeEf;

	public GameObject m_LevelUp;

	public enum eSe {
		GaugeLoop,
		LevelUp,
	};
	public AudioClip[] m_Se;
	private Rebirth1.Sys.iAudioPlayer m_loopSe;

	private float	m_lvup_y;

	private long	m_prevLv;
	private long	m_nowLv;
	private long	m_prevExp;
	private long	m_prevExpMax;
	private long	m_nowExp;
	private long	m_nowExpMax;

	private GameObject m_fullUpGas;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Fades any looping gauge sound out over half a second and destroys the extra gas object, so
	/// neither outlives the row.
	/// </summary>
	void OnDestroy() {
		if (m_loopSe != null) {
			m_loopSe.FadeOut(0.5f);
			m_loopSe = null;
		}

		if (m_fullUpGas) {
			GameObject.Destroy(m_fullUpGas);
		}
	}
}
