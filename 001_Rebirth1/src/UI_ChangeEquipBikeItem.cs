using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_ChangeEquipBikeItem : MyMonoBehaviour, BikeGrid.IBike
{
	#region member
	[SerializeField]
	private UISprite iconBg;

	[SerializeField]
	private GameObject icon;

	[SerializeField]
	private UILabel name;

	[SerializeField]
	private GameObject newObject;

	[SerializeField]
	private GameObject equipObject;

	[SerializeField]
	private GameObject favoriteObject;

	[SerializeField]
	private GameObject[] rarityObjects;

	[SerializeField]
	private UILabel level;

	[SerializeField]
	private UILabel hitPoint;

	/// <summary>
	/// Fields without an access modifier are private by default.
	/// </summary>
	GameObject Target;

	Bike changeBike;
	#endregion
	#region propaty
	private Bike bikeData;
	public Bike BikeData
	{
		set { bikeData = value; } get { return bikeData; }
	}
	#endregion

	/// <summary>
	/// Public, so the grid or the parent screen can fill the item directly as well as through
	/// BikeData.
	/// </summary>
	public void setBikeData( Bike bike )
	{
	}

	#region UI Event
	public void onClick_ChangeEquipBikeItem()
	{
	}
	#endregion
}
