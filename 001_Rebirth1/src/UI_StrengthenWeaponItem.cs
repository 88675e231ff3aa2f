using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// One weapon cell. StrengthenWeaponGrid handles it through the IWeapon interface.
/// </summary>
public class UI_StrengthenWeaponItem : MyMonoBehaviour, StrengthenWeaponGrid.IWeapon
{
	// ********************************************************
	// Editor
	// ********************************************************
	
	[SerializeField] 
	private GameObject icon;				// アイコン

	/// <summary>
	/// Inside this class, name means this label and hides any inherited member with the same name.
	/// </summary>
	[SerializeField]
	private UILabel name;					// 名前

	[SerializeField]
	private UILabel limitedEffect;				// 限定補正の地面

	[SerializeField]
	private UILabel limitedEffectTime;			// 限定補正の地面GameOverTime

	[SerializeField]
	private GameObject newObject;			// NEWオブジェクト

	[SerializeField]
	private GameObject equipObject;		    // 装着フラグ

	/// <summary>
	/// Favourite mark for this weapon, separate from the equipped mark above.
	/// </summary>
	[SerializeField]
	private GameObject favoriteObject;	    // お気に入りフラグ

	[SerializeField]
	private GameObject[] rarity;	        // 星マーク

	[SerializeField]
	private UISprite iconBackground;	    // アイコン背景

	// ********************************************************
	// Private
	// ********************************************************
	
	private GameObject Target;                      // ターゲット
	
	private Weapon weaponData;	                    // データ
	public Weapon WeaponData
	{
		private set { weaponData = value; } get { return weaponData; }
    }
	
	// ********************************************************
	// 内部メソッド
	// ********************************************************
	/// <summary>
	/// One cell under parent; a tap goes to target's onClick_StrengthenWeaponItem.
	/// </summary>
	public static void create (GameObject target, GameObject parent, Weapon weapon)
	{
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_STRENGTHEN_WEAPON_ITEM_PREFAB);
		UI_StrengthenWeaponItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_StrengthenWeaponItem>();
		node.Target = target;
		node.setWeaponData(weapon);
	}

	public void setWeaponData (Weapon weapon)
	{
		WeaponData = weapon;
		name.text = weapon.Name + " Lv " + weapon.Level;
		newObject.SetActive(weapon.IsNew);
		equipObject.SetActive(weapon.Id == gv.Instance.My.EquipWeaponId);
		favoriteObject.SetActive(weapon.Protected);
		for (int i = 0; i < rarity.Length; i++)
		{
			rarity[i].SetActive(i == (int)weapon.Rarity);
		}
	}
	
	public void onClick_StrengthenWeaponItem ()
	{
		Target.SendMessage("onClick_StrengthenWeaponItem", weaponData);
	}
}
