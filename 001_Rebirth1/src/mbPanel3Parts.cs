/*
 * Component for one result row with an icon, name, level and value, bonus labels, an experience
 * gauge and a level-up marker. On Start it looks up this row's data by the GameObject's own name
 * and matches the data's animation name against a fixed key table to choose the icon animation;
 * with no match it falls back to a random idle choice. StopLoopSe and OnDestroy both fade out the
 * looping gauge sound.
 */
using UnityEngine;
using System.Collections.Generic;

public class mbPanel3Parts : mbPanelPartsBase
{
	public GameObject m_Icon;
	public GameObject m_MtName;
	public GameObject m_Lv;
	public GameObject m_Value;

	public GameObject m_LvPlus;
	public GameObject m_ValuePlus;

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

	private bool m_mute;

	private float	m_lvup_y;

	private long	m_prevLv;
	private long	m_nowLv;
	private long	m_prevExp;
	private long	m_prevExpMax;
	private long	m_nowExp;
	private long	m_nowExpMax;

	/// <summary>
	/// Fades the looping sound over half a second and clears the handle, so a second call or the
	/// later OnDestroy does nothing.
	/// </summary>
	public void StopLoopSe() {
		if (m_loopSe != null) {
			m_loopSe.FadeOut(0.5f);
			m_loopSe = null;
		}
	}

	// アニメーション関係
	private static Dictionary<string, int> s_animationIds = new Dictionary<string,int>() {
		{ "NONE", 0 },
		{ "PULL_0045_0", 1 },
		{ "TOTTE_AZARASHI", 2 },
		{ "PURURU_YOPEI", 3 },
		{ "MAKE", 4 },
		{ "TANETSUKE", 5 },
		{ "NA-VUU", 6 },
		{ "REKOTI", 7 },
		{ "NORITI", 8 },
		{ "zan_", 9 },
		{ "_set_skill", 10 },
		{ "simon_", 11 },
		{ "HitRFingerAtkA_", 12 },
		{ "HitRFingerAtkB_", 13 },
		{ "HitRFingerAtkC_", 14 },
		{ "atk_bom", 15 },
		{ "CalculatorStart_", 16 },
		{ "Atk", 17 },
		{ "FirstLoop_", 18 },
		{ "FirstInvisible_", 19 },
		{ "FirstShake_", 20 },
		{ "_bal", 21 },
		{ "_spray", 22 },
		{ "hattatsu", 23 },
		{ "maki", 24 },
		{ "_radar", 25 },
		{ "_motchapuri", 26 },
		{ "_saiinkuru", 27 },
		{ "_sending", 28 },
		{ "_noprmal", 29 },
		{ "_kantsushin", 30 },
		{ "0056", 31 },
		{ "hutappura", 32 },
		{ "gakatto", 33 },
	};

	// Use this for initialization
	void Start ()
	{
		// With no mbMain object in the scene, the row keeps the icon's default animation and plays
		// no sound.
		GameObject main = GameObject.Find("mbMain");
		if (main) {
			var data = main.GetComponent<Rebirth1.GM.mbGame>().gameData.GetLocalFromLocal(this.name);
			Animation anim = m_Icon.animation;
			// Keys are tried in the dictionary's enumeration order, and the first match
			// cross-fades and returns, skipping the fallback; a name holding several substring
			// keys plays whichever key is reached first.
			foreach (var key in s_animationIds.Keys) {
				switch (s_animationIds[key]) {
				case 0:
					break;

				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:

				// Ids 1 to 8 and 33 need the data's animation name to equal the key exactly.
				case 33:
					if (data.animation == key) {
						anim.CrossFade(key);
						return;
					}
					break;

				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 18:
				case 19:
				case 20:
				case 21:
				case 22:
				case 23:
				case 24:
				case 25:
				case 26:
				case 27:
				case 28:
				case 29:
				case 30:
					// Ids 9 to 30 match when the key occurs anywhere in the name, so "zan_02"
					// selects "zan_".
					if (data.animation.Contains(key)) {
						anim.CrossFade(key);
						return;
					}
					break;

				case 31:
					if ((data.animation == key) &&
						(data.animation[data.animation.Length - 1] == key[key.Length - 1])) {
						anim.CrossFade(key);
						return;
					}
					break;

				case 32:
					if (data.animation.Contains(key) &&
						((0 <= data.animation.IndexOf("BLANK")) ||
						 (0 <= data.animation.IndexOf("UI")))) {
						anim.CrossFade(key);
						return;
					}
					break;
				}
			}

			// Random.Range with integer bounds returns 0 to 99, so 90 of the 100 values pick
			// "0056" and the other 10 pick "hutappura" with a one-shot sound.
			if (Random.Range(0, 100) < 90) {
				anim.CrossFade("0056");
			} else {
				anim.CrossFade("hutappura");
				Rebirth1.Sys.cSe.PlayOneShot(gameObject, Rebirth1.Sys.eSeId.sp9);
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	void OnDestroy() {
		if (m_loopSe != null) {
			m_loopSe.FadeOut(0.5f);
			m_loopSe = null;
		}
	}
}
