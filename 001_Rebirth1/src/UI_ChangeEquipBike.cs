using System;
using System.Collections.Generic;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_ChangeEquipBike : MenuContents, ChangeEquipBikeListener.IEventListener, GetBikeListListener.IEventListener
{
	#region member
	[SerializeField]
	private GameObject scrollView;

	[SerializeField]
	private GameObject bikeParent;

	[SerializeField]
	private GameObject sortWindow;

	[SerializeField]
	private GameObject bikeBoxParent;

	[SerializeField]
	private GameObject feverParent;

	[SerializeField]
	private UILabel sortLabel;

	[SerializeField]
	private UILabel currentBikeName;

	[SerializeField]
	private UISprite currentBikeIcon;

	[SerializeField]
	private UISprite currentBikeIconBg;

	[SerializeField]
	private GameObject currentBikeEquip;

	[SerializeField]
	private GameObject currentBikeProtect;

	[SerializeField]
	private GameObject currentBikeNew;

	[SerializeField]
	private GameObject[] currentBikeRarity;

	[SerializeField]
	private UILabel currentBikeLevel;

	[SerializeField]
	private UILabel currentBikeHitPoint;

	private Bike changeBike;

	/// <summary>
	/// Both handlers are static and shared by every instance. An instance method stored in one
	/// keeps its instance reachable until the field is replaced.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler UI_ChangeEquipBike_onLeave;

	private static MessageBox.ClickEventHandler UI_ChangeEquipBike_ChangeBike_YesNo;
	#endregion
	#region proparty
	/// <summary>
	/// Write-only, so callers cannot read the selected bike back through it.
	/// </summary>
	private Bike SelectBike
	{
		set
		{
		}
	}
	#endregion

	public override void onEnter( CompleteEventHandler handler )
	{
	}

	
	public override void onLeave( CompleteEventHandler handler )
	{
	}

	
	private void createCommonObject()
	{
	}
	
	private void createBikeList( List< Bike > list )
	{
	}
	
	private void setCurrentBikeData( Bike bike )
	{
	}

	#region GetBikeList
	public void onGetBikeList( List< Bike > list )
	{
	}

	public void onGetBikeListFailed()
	{
	}
	#endregion

	#region UI Event
	public void onClick_Sort()
	{
	}

	/// <summary>
	/// GridBase.SortType is also used by the weapon screen and its sort window.
	/// </summary>
	public void onChangeActiveSort( GridBase.SortType sortType )
	{
	}

	/// <summary>
	/// Favorite priority arrives here as one bool, whereas the weapon screen uses separate On and
	/// Off handlers.
	/// </summary>
	public void onChangeFavoritePrior( bool favoritePrior )
	{
	}

	public void onClick_ChangeEquipBikeItem( Bike bike )
	{
	}

	private void changeEquipBike()
	{
	}

	public void onClick_Back()
	{
	}
	#endregion
	#region UI help method
	private static void UI_ChangeEquipBike_Release_Error( CommonErrorHelper.Type type )
	{
	}
	
	private void UI_ChangeEquipBike_ChangeBike_Selected( MessageBox.Selected selected )
	{
	}

	private static void UI_ChangeEquipBike_ChangeBike_NoYes( MessageBox.Selected selected )
	{
	}

	private void UI_ChangeEquipBike_ChangeBikeFailed_Error( CommonErrorHelper.Type type )
	{
	}

	#region ChangeEquipBike
	public void onChangeEquipBike( ChangeEquipBikeResponse response )
	{
	}

	public void onChangeEquipBikeFailed( int errorCode )
	{
	}
	#endregion
	#endregion
}
