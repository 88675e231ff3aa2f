using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_ChangeEquipWeaponItem : MyMonoBehaviour, ChangeEquipWeaponGrid.IWeapon
{
	#region member
	[SerializeField]
	private GameObject icon;

	[SerializeField]
	private UISprite iconBg;

	[SerializeField]
	private UILabel name;

	[SerializeField]
	private UILabel limitedEffect;

	[SerializeField]
	private UILabel limitedEffectTime;

	[SerializeField]
	private UILabel level;

	[SerializeField]
	private UILabel attack;

	[SerializeField]
	private GameObject newObject;

	[SerializeField]
	private GameObject equipObject;

	[SerializeField]
	private GameObject favoriteObject;

	[SerializeField]
	private GameObject[] rarityObjects;

	/// <summary>
	/// Fields without an access modifier are private by default.
	/// </summary>
	GameObject Target;

	Weapon weapon;
	#endregion
	#region propaty
	private Weapon weaponData;
	public Weapon WeaponData
	{
		set { weaponData = value; } get { return weaponData; }
	}
	#endregion

	/// <summary>
	/// The parameter weapon hides the field of the same name. Inside this method the field must be
	/// written as this.weapon.
	/// </summary>
	public static void create( GameObject target, GameObject parent, Weapon weapon )
	{
		GameObject obj = NGUITools.AddChild( parent, Resources.Load<GameObject>( Constants.ResourcePath.UI_CHANGE_EQUIP_WEAPON_ITEM_PREFAB ) );
		UI_ChangeEquipWeaponItem node = obj.GetComponent<UI_ChangeEquipWeaponItem>();
		node.Target = target;
		node.setWeaponData( weapon );
	}

	public void setWeaponData( Weapon weapon )
	{
		WeaponData = weapon;
		this.weapon = weapon;
		name.text = weapon.Name;
		level.text = weapon.Level + " / " + weapon.LimitLevel;
		attack.text = weapon.AttackPower.ToString();
		newObject.SetActive( weapon.IsNew );
		equipObject.SetActive( weapon.Id == gv.Instance.My.EquipWeaponId );
		favoriteObject.SetActive( weapon.Protected );
		MenuHelper.setRarity( rarityObjects, weapon.Rarity );
	}

	#region UI Event
	public void onClick_ChangeEquipWeaponItem()
	{
		Target.SendMessage( "onClick_ChangeEquipWeaponItem", weapon );
	}
	#endregion
}
