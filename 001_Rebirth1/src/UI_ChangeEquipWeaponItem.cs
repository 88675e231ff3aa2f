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
	public void setWeaponData( Weapon weapon )
	{
	}

	#region UI Event
	public void onClick_ChangeEquipWeaponItem()
	{
	}
	#endregion
}
