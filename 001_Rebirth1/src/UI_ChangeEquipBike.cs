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
			changeBike = value;
		}
	}
	#endregion

	public override void onEnter( CompleteEventHandler handler )
	{
		createCommonObject();
		sortWindow.SetActive( false );
		RequestHelper.getBikeList( this );
		handler();
	}

	
	public override void onLeave( CompleteEventHandler handler )
	{
		destroyAllChilds( bikeParent );
		SelectBike = null;
		handler();
	}

	
	private void createCommonObject()
	{
		destroyAllChilds( feverParent );
		destroyAllChilds( bikeBoxParent );
		UI_Fever.create( feverParent, Vector3.zero, gameObject );
		UI_CustomBox.create( bikeBoxParent, Vector3.zero, UI_CustomBox.CustomType.Bike );
	}
	
	private void createBikeList( List< Bike > list )
	{
		destroyAllChilds( bikeParent );
		foreach( Bike bike in list )
		{
			// 装備中のバイクは上に出す
			if( bike.Equipped )
			{
				setCurrentBikeData( bike );
				continue;
			}
			UI_ChangeEquipBikeItem.create( gameObject, bikeParent, bike );
		}
		BikeGrid grid = bikeParent.GetComponent< BikeGrid >();
		if( grid != null )
		{
			grid.BikeFilter = GridBase.BikeFilterType.All;
			grid.Reposition();
		}
	}
	
	private void setCurrentBikeData( Bike bike )
	{
		currentBikeName.text = bike.Name;
		currentBikeLevel.text = bike.Level + " / " + bike.LimitLevel;
		currentBikeHitPoint.text = bike.HitPoint.ToString();
		currentBikeEquip.SetActive( bike.Equipped );
		currentBikeProtect.SetActive( bike.Protected );
		currentBikeNew.SetActive( bike.IsNew );
		MenuHelper.setRarity( currentBikeRarity, bike.Rarity );
	}

	#region GetBikeList
	public void onGetBikeList( List< Bike > list )
	{
		createBikeList( list );
	}

	public void onGetBikeListFailed()
	{
		UI_ChangeEquipBike_onLeave = UI_ChangeEquipBike_Release_Error;
		CommonErrorHelper.execute( ErrorCode.Error_Bike_Not_Exist, UI_ChangeEquipBike_onLeave );
	}
	#endregion

	#region UI Event
	public void onClick_Sort()
	{
		sortWindow.SetActive( !sortWindow.activeSelf );
	}

	/// <summary>
	/// GridBase.SortType is also used by the weapon screen and its sort window.
	/// </summary>
	public void onChangeActiveSort( GridBase.SortType sortType )
	{
		sortWindow.SetActive( false );
		sortLabel.text = GridBase.getSortTypeText( sortType );
		BikeGrid grid = bikeParent.GetComponent< BikeGrid >();
		if( grid != null )
		{
			grid.Type = sortType;
		}
	}

	/// <summary>
	/// Favorite priority arrives here as one bool, whereas the weapon screen uses separate On and
	/// Off handlers.
	/// </summary>
	public void onChangeFavoritePrior( bool favoritePrior )
	{
		BikeGrid grid = bikeParent.GetComponent< BikeGrid >();
		if( grid != null )
		{
			grid.FavoritePrior = favoritePrior;
		}
	}

	public void onClick_ChangeEquipBikeItem( Bike bike )
	{
		SelectBike = bike;
		UI_ChangeEquipBike_ChangeBike_YesNo = UI_ChangeEquipBike_ChangeBike_Selected;
		MessageBox.show( bike.Name, null, MessageBox.Kind.YesNo, UI_ChangeEquipBike_ChangeBike_YesNo );
	}

	private void changeEquipBike()
	{
		ChangeEquipBikeRequest.send( new ChangeEquipBikeListener( this ), changeBike );
	}

	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	#endregion
	#region UI help method
	private static void UI_ChangeEquipBike_Release_Error( CommonErrorHelper.Type type )
	{
		MenuController.Instance.back();
	}
	
	private void UI_ChangeEquipBike_ChangeBike_Selected( MessageBox.Selected selected )
	{
		if( selected == MessageBox.Selected.Yes )
		{
			changeEquipBike();
		}
	}

	private static void UI_ChangeEquipBike_ChangeBike_NoYes( MessageBox.Selected selected )
	{
	}

	private void UI_ChangeEquipBike_ChangeBikeFailed_Error( CommonErrorHelper.Type type )
	{
		RequestHelper.getBikeList( this );
	}

	#region ChangeEquipBike
	public void onChangeEquipBike( ChangeEquipBikeResponse response )
	{
		gv.Instance.My.EquipBikeId = changeBike.Id;
		MenuController.Instance.back();
	}

	public void onChangeEquipBikeFailed( int errorCode )
	{
		CommonErrorHelper.execute( errorCode, UI_ChangeEquipBike_ChangeBikeFailed_Error );
	}
	#endregion
	#endregion
}
