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
	public static void create( GameObject target, GameObject parent, Bike bike )
	{
		GameObject obj = NGUITools.AddChild( parent, Resources.Load<GameObject>( Constants.ResourcePath.UI_CHANGE_EQUIP_BIKE_ITEM_PREFAB ) );
		UI_ChangeEquipBikeItem node = obj.GetComponent<UI_ChangeEquipBikeItem>();
		node.Target = target;
		node.setBikeData( bike );
	}

	public void setBikeData( Bike bike )
	{
		BikeData = bike;
		changeBike = bike;
		name.text = bike.Name;
		level.text = bike.Level + " / " + bike.LimitLevel;
		hitPoint.text = bike.HitPoint.ToString();
		newObject.SetActive( bike.IsNew );
		equipObject.SetActive( bike.Equipped );
		favoriteObject.SetActive( bike.Protected );
		MenuHelper.setRarity( rarityObjects, bike.Rarity );
	}

	#region UI Event
	public void onClick_ChangeEquipBikeItem()
	{
		Target.SendMessage( "onClick_ChangeEquipBikeItem", changeBike );
	}
	#endregion
}
