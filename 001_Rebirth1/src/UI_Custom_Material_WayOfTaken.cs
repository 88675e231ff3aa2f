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

	public Item MaterialData { set { SelectedMaterial = value; } }
	/// <summary>
	/// Static: one handler shared across instances that outlives any single screen unless cleared.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler onCommonErrorHelperCompleteEvent;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		setMaterialStatus();
		RequestHelper.getWayOfTakeMaterialList(this, SelectedMaterial.ItemId);
		handler();
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds(parent);
		handler();
	}
	private void setMaterialStatus()
	{
		name.text = SelectedMaterial.Name;
		count.text = SelectedMaterial.Count.ToString();
	}
	public void onGetWayOfTakeMaterialList(List<WayOfTakeMaterial> list)
	{
		createWayOfTakeMaterialList(list);
	}
	public void onGetWayOfTakeMaterialListFailed()
	{
		CommonErrorHelper.execute(Rebirth1.Network.ErrorCode.Error_Data_Get_Failed, serverConnectResult);
	}
	private void createWayOfTakeMaterialList(List<WayOfTakeMaterial> list)
	{
		destroyAllChilds(parent);
		foreach (WayOfTakeMaterial way in list)
		{
			UI_MaterialWayOfTakenItem.create(parent, way);
		}
	}
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	/// <summary>
	/// Static, so it cannot touch SelectedMaterial or any other instance field.
	/// </summary>
	private static void serverConnectResult(CommonErrorHelper.Type type)
	{
	}
}
