using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityLibs;
using Rebirth1.Sys;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

/// <summary>
/// Daily login bonus screen: an intro effect, a bonus list, and today and next bonus panels. Two
/// sound effects start after stopwatch delays.
/// </summary>
public class LoginBonus : UniqueComponent<LoginBonus>
{
	[SerializeField]
	private GameObject direction;

	[SerializeField]
	private GameObject bonusList;

	[SerializeField]
	private GameObject todayBonus;

	[SerializeField]
	private GameObject nextBonus;

	[SerializeField]
	private float directionSec = 2.0f;



	[SerializeField]
	private GameObject itemParent;

	[SerializeField]
	private UILabel todayBonusMessage;

	[SerializeField]
	private UILabel nextBonusMessag;



	[SerializeField]
	private float seStartDirectionSecond = 0.2f;

	[SerializeField]
	private AudioClip seClipStartDirection = null;

	[SerializeField]
	private float seStartBonusListSecond = 0.2f;

	[SerializeField]
	private AudioClip seClipStartBonusList = null;

	[SerializeField]
	private UITweener[] loginBonusTweeners;

	private Stopwatch stopwatch = new Stopwatch();
	private bool isPlayDirectionSe = false;
	private bool isPlayBonusListSe = false;

	private void Start()
	{
		NGUIUtils.setButtonEvent(base.gameObject, this, "onClick_BonusList");
		NGUIUtils.setButtonEvent(this.todayBonus, this, "onClick_TodayBonusOk");
		NGUIUtils.setButtonEvent(this.nextBonus, this, "onClick_NextBonusOk");
    }

    /// <summary>
    /// One stopwatch serves both delays, and the intro sound is checked first. For example, with a
    /// delay of 0.2 s the sound plays on the first frame at least 0.2 s after the start.
    /// </summary>
    private void Update()
    {
        if (this.isPlayDirectionSe)
        {
			if (this.stopwatch.Elapsed.TotalSeconds >= this.seStartDirectionSecond)
            {
				this.isPlayDirectionSe = false;
				this.stopwatch.Stop();
                // Reset so the next delay counts from zero instead of the time already elapsed.
                this.stopwatch.Reset();
                if (this.isPlayBonusListSe)
                {
                    this.stopwatch.Start();
                }

                cSe.PlayOneShot(this.seClipStartDirection);
            }
        }
		else if(this.isPlayBonusListSe)
		{
			if (this.stopwatch.Elapsed.TotalSeconds >= this.seStartBonusListSecond)
			{
				this.isPlayBonusListSe = false;
				this.stopwatch.Stop();
				this.stopwatch.Reset();

                cSe.PlayOneShot(this.seClipStartBonusList);
			}
		}
    }

	public void open()
	{
		this.direction.SetActive(true);

		// Starts the intro sound delay. The sound plays from Update, not here.
		this.isPlayDirectionSe = true;
		this.stopwatch.Start();
	}

	public void close()
	{
		this.StopAllCoroutines();
		this.StopCoroutine("IE_startDirectionPlay");

		this.isPlayDirectionSe = false;
		this.isPlayBonusListSe = false;
		this.stopwatch.Reset();

		this.direction.SetActive(false);	
		this.bonusList.SetActive(false);
		this.todayBonus.SetActive(false);
		this.nextBonus.SetActive(false);
	}

	private void setData()
	{
		// If the bonus data, today's bonus or the next day's bonus is missing, no icon is filled.
		// The flow jumps to the next-bonus panel as if OK had been pressed.
		List<gv.LoginBonusData> days = gv.Instance.LoginBonus == null ? null : gv.Instance.LoginBonus.SelectMany(row => row).ToList();
		int today = gv.Instance.LoginBonusDayCount - 1;
		if (days == null || today < 0 || today + 1 >= days.Count)
		{
			this.onClick_TodayBonusOk();

			return;
		}

		gv.LoginBonusData todayData = days[today];
		// includeInactive is true so the icon is found while its panel is still hidden.
		UI_Icon todayIcon = this.todayBonus.GetComponentInChildren<UI_Icon>(true);
		todayIcon.setData(todayData, todayData.Rarity);
        this.todayBonusMessage.text = todayBonus.GetComponentInChildren<LocalizeManager>(true).getText();

		gv.LoginBonusData nextData = days[today + 1];
		UI_Icon nextIcon = this.nextBonus.GetComponentInChildren<UI_Icon>(true);
		nextIcon.setData(nextData, nextData.Rarity);
        this.nextBonusMessag.text = nextBonus.GetComponentInChildren<LocalizeManager>(true).getText();
	}

	/// <summary>
	/// Shows today's panel with its tweeners but turns TweenScale off, so the panel does not scale.
	/// This also starts the bonus list sound delay.
	/// </summary>
	public void onCLick_Title()
	{
		this.todayBonus.SetActive(true);

		executeSimpleTweener(this.todayBonus);

		this.todayBonus.GetComponent<TweenScale>().enabled = false;

		this.isPlayBonusListSe = true;
		this.stopwatch.Start();
	}
	public void onClick_BonusList()
	{
        if (gv.Instance.LoginBonus == null)
        {
            // クリック不可( ボーナスリストへ移行不可 )
            Debug.Log("FSS LoginBonus click Cannot");
            return;
        }

        // ボーナスリスト取得成功
        // 表示設定、生成処理( ボーナスリスト )
		this.bonusList.SetActive(true);

        int num = 0;

        Transform grid = this.itemParent.transform.FindChild("Grid");
        // Day N fills grid child N. The grid needs at least as many children as there are days, or
        // GetChild throws.
        foreach (gv.LoginBonusData baseBonus in gv.Instance.LoginBonus.SelectMany(row => row))
        {
            UI_LoginBonusItem logBItem = grid.GetChild(num).GetComponent<UI_LoginBonusItem>();

            logBItem.iconReflection();
            logBItem.setData(baseBonus, num);
            num++;
        }

        // ボーナス取得
        {
            // A second pass over every active UI_LoginBonusItem in the grid, not only the ones
            // filled above.
            foreach (UI_LoginBonusItem eLogBItem in grid.GetComponentsInChildren<UI_LoginBonusItem>())
            {
                eLogBItem.iconColorChange();
            }
        }

		foreach(UITweener tween in this.loginBonusTweeners)
		{
			executeSimpleTweener(tween.gameObject);
		}
	}

	/// <summary>
	/// Moves from today's panel to the next-bonus panel and replays its tweeners.
	/// </summary>
	public void onClick_TodayBonusOk()
	{
		this.todayBonus.SetActive(false);
		this.nextBonus.SetActive(true);

		foreach (UITweener tween in this.nextBonus.GetComponentsInChildren<UITweener>())
		{
			executeSimpleTweener(tween.gameObject);
		}
	}
	/// <summary>
	/// close also stops coroutines and hides the intro and list.
	/// </summary>
	public void onClick_NextBonusOk()
	{
		this.nextBonus.SetActive(false);
		this.close();
	}

	/// <summary>
	/// Plays every tweener of the object from its beginning.
	/// </summary>
	private static void executeSimpleTweener(GameObject obj)
	{
		foreach (UITweener tween in obj.GetComponents<UITweener>())
		{
			tween.enabled = false;
			tween.ResetToBeginning();
			tween.enabled = true;
		}
	}
}
