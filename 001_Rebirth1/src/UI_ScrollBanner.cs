using UnityEngine;
using System;
using System.Collections.Generic;
using Rebirth1.Model;

public class UI_ScrollBanner : MyMonoBehaviour
{
	[SerializeField]
	private UISprite[] bannerPages;
	[SerializeField]
	private UISprite bannerPageOn;
	[SerializeField]
	private UIScrollView scrollView;
	[SerializeField]
	private UIGrid bannerPagesGrid;
	[SerializeField]
	private float autoNextPageSeconds;

	#region field
	private int pageNum;
	private int pageNow;
	private int pageNext;
	private bool isAutoNextPage;
	/// <summary>
	/// A DateTime, not Unity time, so it does not follow Time.timeScale.
	/// </summary>
	private DateTime autoNextPageTime;
	#endregion field

	#region property
	/// <summary>
	/// The scroll position is reset first, so the new clip region starts from the home offset. NGUI
	/// reads the Vector4 as centre x, centre y, width and height, e.g. (0,0,600,200) is a 600 by
	/// 200 region centred on the panel.
	/// </summary>
	Vector4 ClipRange
	{
		set
		{
			if (scrollView != null)
			{
				scrollView.ResetPosition ();
				scrollView.panel.baseClipRegion = value;
				// Scrollbars are refreshed only when a horizontal scrollbar is assigned.
				if (scrollView.horizontalScrollBar != null)
					scrollView.UpdateScrollbars (true);
			}
		}
	}

	/// <summary>
	/// The offset is applied from the reset position, not from the current one, e.g. (-600,0)
	/// always lands 600 left of the start.
	/// </summary>
	Vector2 movePosBase
	{
		set
		{
			if (scrollView != null)
			{
				scrollView.ResetPosition ();
				// Spring is stopped before the move so that it cannot pull the view back toward
				// its old target.
				scrollView.DisableSpring ();
				scrollView.MoveRelative (new Vector3 (value.x, value.y, 0));
				// Arguments are instant=false, horizontal=false, vertical=true. Only the vertical
				// axis is clamped and the clamp is animated, so a horizontal offset past the
				// content edge stays.
				scrollView.RestrictWithinBounds (false, false, true);
				if (scrollView.horizontalScrollBar != null)
					scrollView.UpdateScrollbars (true);
			}
		}
	}

	int PageNum
	{
		set { this.pageNum = value; }
	}

	int PageNow
	{
		set { this.pageNow = value; }
	}

	int PageNext
	{
		set { this.pageNext = value; }
	}

	bool IsAutoNextPage
	{
		set{ this.isAutoNextPage = value; }
	}
	DateTime AutoNextPageTime
	{
		set{ this.autoNextPageTime = value; }
	}
	#endregion property

	//--------------------------------------------------------
	void Start ()
	{
	}

	//--------------------------------------------------------
	void Update ()
	{
		// 一定時間ごとに次のページへ
		if (isAutoNextPage && DateTime.Now >= autoNextPageTime)
		{
			moveBanner ((pageNow + 1) % pageNum);
		}
	}

	//--------------------------------------------------------
	/// <summary>
	/// One banner page per event; a tap on a banner goes to the screen that holds this banner.
	/// </summary>
	public void setData(List<EventInfo> list)
	{
		GameObject target = GetComponentInParent<MenuContents>().gameObject;
		foreach (EventInfo eventInfo in list)
		{
			UI_EventBannerItem.create(target, bannerPagesGrid.gameObject, eventInfo);
		}
		// The screen deletes the banners when it is left.
		GridViewUtil.setListObject(bannerPagesGrid.gameObject);
		setInitPageNum(list.Count);
	}

	//--------------------------------------------------------
	public void setInitPageNum(int pageNum)

	{
		PageNum = pageNum;
		PageNow = 0;
		PageNext = 0;
		bannerPagesGrid.Reposition ();
		ClipRange = new Vector4 (0, 0, bannerPagesGrid.cellWidth, bannerPagesGrid.cellHeight);
		updatePageOn (0);
		// 2ページ以上の時だけ自動で送る
		IsAutoNextPage = pageNum > 1;
		setAutoNextPageTime ();
	}

	//--------------------------------------------------------
	private void updatePageOn(int pageNow)
	{
		for (int i = 0; i < bannerPages.Length; i++)
		{
			bannerPages[i].gameObject.SetActive (i < pageNum);
			if (i == pageNow)
				bannerPageOn.transform.localPosition = bannerPages[i].transform.localPosition;
		}
	}

	//--------------------------------------------------------
	private void setAutoNextPageTime()
	{
		AutoNextPageTime = DateTime.Now.AddSeconds (autoNextPageSeconds);
	}

	//--------------------------------------------------------
	public void onClick_BannerLeft()
	{
		if (pageNum > 1)
			moveBanner ((pageNow + pageNum - 1) % pageNum);
	}

	//--------------------------------------------------------
	public void onClick_BannerRight()
	{
		if (pageNum > 1)
			moveBanner ((pageNow + 1) % pageNum);
	}

	//--------------------------------------------------------
	public void moveBanner(int targetPage)
	{
		PageNext = targetPage;
		movePosBase = new Vector2 (-bannerPagesGrid.cellWidth * targetPage, 0);
		onFinishedMoveBanner ();
	}

	//--------------------------------------------------------
	public void onFinishedMoveBanner()
	{
		PageNow = pageNext;
		updatePageOn (pageNow);
		setAutoNextPageTime ();
	}

}
