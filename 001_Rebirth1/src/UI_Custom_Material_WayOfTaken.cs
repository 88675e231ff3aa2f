using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// onGetWayOfTakeMaterialList and onGetWayOfTakeMaterialListFailed implement the listener interface
/// and must stay public.
/// </summary>
public class UI_Custom_Material_WayOfTaken : MenuContents, IGetWayOfTakeMaterialListListener.IEventListener
{
	[SerializeField]
	private GameObject icon;
	
	[SerializeField]
	private GameObject iconBackground;
	
	[SerializeField]
	private UILabel name;
	
	[SerializeField]
	private UILabel type;
	
	[SerializeField]
	private UILabel count;
	
	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject parent;
	
	private Item SelectedMaterial;
	/// <summary>
	/// Static: one handler shared across instances that outlives any single screen unless cleared.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler onCommonErrorHelperCompleteEvent;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	private void setMaterialStatus()
	{
	}
	public void onGetWayOfTakeMaterialList(List<WayOfTakeMaterial> list)
	{
	}
	public void onGetWayOfTakeMaterialListFailed()
	{
	}
	private void createWayOfTakeMaterialList(List<WayOfTakeMaterial> list)
	{
	}
	public void onClick_Back()
	{
	}
	/// <summary>
	/// Static, so it cannot touch SelectedMaterial or any other instance field.
	/// </summary>
	private static void serverConnectResult(CommonErrorHelper.Type type)
	{
	}
}
