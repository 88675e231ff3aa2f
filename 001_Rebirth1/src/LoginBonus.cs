using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityLibs;
using CriWareFramework.Facade;
using Rebirth1.Main.Home;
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

                CriCsAudio.Instance.playSe(this.seClipStartDirection);
            }
        }
		else if(this.isPlayBonusListSe)
		{
			if (this.stopwatch.Elapsed.TotalSeconds >= this.seStartBonusListSecond)
			{
				this.isPlayBonusListSe = false;
				this.stopwatch.Stop();
				this.stopwatch.Reset();

                CriCsAudio.Instance.playSe(this.seClipStartBonusList);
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

		this.direction.SetActive(false);	
		this.bonusList.SetActive(false);
		this.todayBonus.SetActive(false);
		this.nextBonus.SetActive(false);
	}

	private void setData()
	{
		// If any level of the bonus data is missing, no icon is filled. The flow jumps to the
		// next-bonus panel as if OK had been pressed.
		if (PlayerInfo.Instance.loginBonus == null || PlayerInfo.Instance.loginBonus.bonusItems == null ||
			PlayerInfo.Instance.loginBonus.bonusItems.todayBonus == null || PlayerInfo.Instance.loginBonus.bonusItems.nextBonus == null)
		{
			this.onClick_TodayBonusOk();

			return;
		}

		BaseBonus todayData = PlayerInfo.Instance.loginBonus.bonusItems.todayBonus;
		// includeInactive is true so the icon is found while its panel is still hidden.
		CommonItemIcon todayIcon = this.todayBonus.GetComponentInChildren<CommonItemIcon>(true);
		todayIcon.Data = new CommonItemIcon.CommonBoardData(todayData.id, todayData.amount);
        this.todayBonusMessage.text = todayBonus.GetComponentInChildren<LocalizeManager>(true).getText();

		BaseBonus nextData = PlayerInfo.Instance.loginBonus.bonusItems.nextBonus;
		CommonItemIcon nextIcon = this.nextBonus.GetComponentInChildren<CommonItemIcon>(true);
		nextIcon.Data = new CommonItemIcon.CommonBoardData(nextData.id, nextData.amount);
        this.nextBonusMessag.text = nextBonus.GetComponentInChildren<LocalizeManager>(true).getText();
	}

	/// <summary>
	/// Shows today's panel with its tweeners but turns TweenScale off, so the panel does not scale.
	/// This also starts the bonus list sound delay.
	/// </summary>
	public void onCLick_Title()
	{
		this.todayBonus.SetActive(true);

		Util.executeSimpleTweener(this.todayBonus);

		this.todayBonus.GetComponent<TweenScale>().enabled = false;

		this.isPlayBonusListSe = true;
		this.stopwatch.Start();
	}
	public void onClick_BonusList()
	{
        if (FssLoginBonus.NewBonusInfo == null)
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
        foreach (BaseBonus baseBonus in FssLoginBonus.NewBonusInfo.days)
        {
            LoginBonusItem logBItem = grid.GetChild(num).GetComponent<LoginBonusItem>();

            logBItem.iconReflection();
            logBItem.setData(baseBonus);
            num++;
        }

        // ボーナス取得
        {
            // A second pass over every active LoginBonusItem in the grid, not only the ones filled
            // above.
            foreach (LoginBonusItem eLogBItem in grid.GetComponentsInChildren<LoginBonusItem>())
            {
                eLogBItem.iconColorChange();
            }
        }

		foreach(UITweener tween in this.loginBonusTweeners)
		{
			Util.executeSimpleTweener(tween.gameObject);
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
			Util.executeSimpleTweener(tween.gameObject);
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
}
