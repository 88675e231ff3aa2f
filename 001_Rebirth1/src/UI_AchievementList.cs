using System;
using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_AchievementList : MenuContents, ReceiveAchievementListener.IEventListener, GetAchievementListListener.IEventListener
{
	#region member
	[SerializeField]
	private GameObject scrollView;

	[SerializeField]
	private GameObject parent;

	[SerializeField]
	private UILabel AP;

	/// <summary>
	/// Default of 30 applies only until a different value is saved in the Inspector.
	/// </summary>
	[SerializeField]
	private int initializeListCount = 30;

	private Achievement SelectedAchievement;

	private int SelectedListIndex;

	private List< Achievement > achievementList;

	private List< GameObject > createList;

	private int listDeleteIndex;

	private int listCreateIndex;

	/// <summary>
	/// Static, so every UI_AchievementList instance shares this handler.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler UI_AchievementList_onLeave;

	/// <summary>
	/// Static, so one comparison is shared by all instances. A Comparison must return a consistent
	/// negative, zero or positive result. List&lt;T&gt;.Sort is not stable, so equal achievements
	/// may swap order.
	/// </summary>
	private static Comparison< Achievement > achievementSorter;
	#endregion

	public override void onEnter( CompleteEventHandler handler )
	{
	}

	public override void onLeave( CompleteEventHandler handler )
	{
	}

	#region UI event
	public void onClick_Back()
	{
	}
	#endregion
	#region Network event
	#region GetAchievementList
	public void onGetAchievementList( List< Achievement > list )
	{
	}

	public void onGetAchievementListFailed()
	{
	}
	#endregion
	
	private void createAchievementList( List< Achievement > list )
	{
	}

	/// <summary>
	/// Runs every frame while the component is enabled.
	/// </summary>
	private void Update()
	{
	}
	
	private void onClick_Receive( UI_AchievementItem item )
	{
	}

	#region ReceiveAchievement
	private void receiveAchievementPoint()
	{
	}

	public void onReceiveAchievement( ReceiveAchievementResponse response )
	{
	}

	public void onReceiveAchievementFailed( int errorCode )
	{
	}
	#endregion
	#endregion
	#region UI help method
	private static void UI_AchievementList_ReceiveAchievement_Error( CommonErrorHelper.Type type )
	{
	}

	private void UI_AchievementList_Selected_Receive( MessageBox.Selected selected )
	{
	}

	private void UI_AchievementList_Release_Error( CommonErrorHelper.Type type )
	{
	}
	#endregion
}
