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
		UI_AchievementList_onLeave = UI_AchievementList_Release_Error;
		// 受け取れるもの, まだのもの, 受け取ったものの順
		achievementSorter = delegate( Achievement a, Achievement b )
		{
			int order = receiveOrder( a ).CompareTo( receiveOrder( b ) );
			return order != 0 ? order : long.Parse( a.Id ).CompareTo( long.Parse( b.Id ) );
		};
		AP.text = gv.Instance.My.AP.ToString();
		// The list is fetched on every enter; the rows are built in onGetAchievementList.
		RequestHelper.getAchievementList( this );
		base.onEnter( handler );
	}

	public override void onLeave( CompleteEventHandler handler )
	{
		achievementList = null;
		destroyAllChilds( parent );
		base.onLeave( handler );
	}

	#region UI event
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	#endregion
	#region Network event
	#region GetAchievementList
	public void onGetAchievementList( List< Achievement > list )
	{
		destroyAllChilds( parent );
		createList = new List< GameObject >();
		listCreateIndex = 0;
		list.Sort( achievementSorter );
		achievementList = list;
		createAchievementList( list );
	}

	public void onGetAchievementListFailed()
	{
		CommonErrorHelper.execute( ErrorCode.Error_Data_Get_Failed, UI_AchievementList_onLeave );
	}
	#endregion
	
	// 最初は initializeListCount 件まで作り, 残りは Update で 1 フレームに 1 件ずつ作る
	private void createAchievementList( List< Achievement > list )
	{
		int end = Math.Min( list.Count, listCreateIndex + ( listCreateIndex == 0 ? initializeListCount : 1 ) );
		for( ; listCreateIndex < end; listCreateIndex++ )
		{
			GameObject obj = NGUITools.AddChild( parent, Resources.Load< GameObject >( Constants.ResourcePath.UI_ACHIEVEMENT_ITEM_PREFAB ) );
			UI_AchievementItem item = obj.GetComponent< UI_AchievementItem >();
			item.Index = listCreateIndex;
			item.AchievementData = list[ listCreateIndex ];
			createList.Add( obj );
		}
	}

	/// <summary>
	/// Runs every frame while the component is enabled.
	/// </summary>
	private void Update()
	{
		if( achievementList != null && listCreateIndex < achievementList.Count )
		{
			createAchievementList( achievementList );
		}
	}
	
	private void onClick_Receive( UI_AchievementItem item )
	{
		SelectedListIndex = createList.IndexOf( item.gameObject );
		SelectedAchievement = achievementList[ SelectedListIndex ];
		string message = StringUtil.getMessageText( RebirthUtil.getLocalizedMessage( "AchievementReceiveConfirm" ), SelectedAchievement.Point );
		MessageBox.Instance.yesNo( "", message, handler: UI_AchievementList_Selected_Receive );
	}

	#region ReceiveAchievement
	private void receiveAchievementPoint()
	{
		RequestHelper.receiveAchievement( this, SelectedAchievement );
	}

	public void onReceiveAchievement( ReceiveAchievementResponse response )
	{
		gv.Instance.My.AP += SelectedAchievement.Point;
		AP.text = gv.Instance.My.AP.ToString();
		createList[ SelectedListIndex ].GetComponent< UI_AchievementItem >().setReceipted();
	}

	public void onReceiveAchievementFailed( int errorCode )
	{
		CommonErrorHelper.execute( errorCode, UI_AchievementList_ReceiveAchievement_Error );
	}
	#endregion
	#endregion
	#region UI help method
	private static void UI_AchievementList_ReceiveAchievement_Error( CommonErrorHelper.Type type )
	{
	}

	private void UI_AchievementList_Selected_Receive( MessageBox.Selected selected )
	{
		MessageBox.Instance.close();
		if( selected == MessageBox.Selected.Yes )
		{
			receiveAchievementPoint();
		}
	}

	private void UI_AchievementList_Release_Error( CommonErrorHelper.Type type )
	{
		MenuController.Instance.back();
	}

	private static int receiveOrder( Achievement achievement )
	{
		return achievement.IsReceipt ? 2 : achievement.IsClear ? 0 : 1;
	}
	#endregion
}
