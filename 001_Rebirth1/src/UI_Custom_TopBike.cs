using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements GetBikeListListener, so onGetBikeList and onGetBikeListFailed must keep these public
/// signatures.
/// </summary>
public class UI_Custom_TopBike : MenuContents, GetBikeListListener.IEventListener
{
	[SerializeField]
	private UILabel sort;
	
	[SerializeField]
	private UILabel filterButtonLabel;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject bikeParent;
	
	[SerializeField]
	private GameObject feverParent;
	
	[SerializeField]
	private GameObject customShortcutParent;
	
	[SerializeField]
	private GameObject customBoxParent;
	
	private bool isStrengthenFilter;
	/// <summary>
	/// Static, so every instance shares this handler, and it persists after leaving unless cleared.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler onCommonErrorHelperCompleteEvent;

	/// <summary>
	/// Write-only: code can set the filter flag but never read it back.
	/// </summary>
	private bool StrengthenFilter
	{
		set
		{
		}
	}

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	private void createCommonObject()
	{
	}
	public void onGetBikeList(List<Bike> list)
	{
	}
	public void onGetBikeListFailed()
	{
	}
	public void onClick_ExtendBikeBox()
	{
	}
	public void onClick_Filter()
	{
	}
	public void onClick_CreateBike()
	{
	}
	public void onClick_Sort()
	{
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	public void onClick_Back()
	{
	}
	public void onClick_StrengthenBikeItem(Bike SelectedBike)
	{
	}
	/// <summary>
	/// Static, so it cannot use instance fields such as isStrengthenFilter.
	/// </summary>
	private static void serverConnectResult(CommonErrorHelper.Type type)
	{
	}
}
