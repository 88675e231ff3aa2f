using UnityEngine;
using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// One weapon cell in the over-limit list. Unlike the bike cell, it implements no grid interface.
/// setWeaponData supplies its weapon.
/// </summary>
public class UI_OverLimitWeaponMaterialItem : MyMonoBehaviour
{
	#region Inspector Field
	[SerializeField] private GameObject icon;
	[SerializeField] private GameObject iconBackground;
	[SerializeField] private GameObject isEquip;
	[SerializeField] private GameObject isProtect;
	[SerializeField] private GameObject isNew;
	[SerializeField] private GameObject[] rarity;
	[SerializeField] private UILabel name;
	[SerializeField] private UILabel level;
	[SerializeField] private GameObject filter;
	#endregion

	#region Local Field
	// データをバグさせないようにする
	private Weapon WeaponData;


	//グリッドが選択したアイテムにフィルタを書けるために必要なオブジェトのもと
	private GameObject Target;
    #endregion

    /// <summary>
    /// One cell under parent; a tap goes to target's onClick_WeaponMaterialItem.
    /// </summary>
    public static void create(GameObject target, GameObject parent, Weapon weapon)
    {
        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_OVER_LIMIT_WEAPON_MATERIAL_ITEM_PREFAB);
        UI_OverLimitWeaponMaterialItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_OverLimitWeaponMaterialItem>();
        node.Target = target;
        node.setWeaponData(weapon);
    }
	//このitemが持っているWeaponを渡すメソッド。GridItemを生成してstartメソッドを走らせている
	public void setWeaponData(Weapon weapon)
    {
        WeaponData = weapon;
        name.text = weapon.Name;
        level.text = weapon.Level + " / " + weapon.LimitLevel;
        isEquip.SetActive(weapon.Id == gv.Instance.My.EquipWeaponId);
        isProtect.SetActive(weapon.Protected);
        isNew.SetActive(weapon.IsNew);
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == (int)weapon.Rarity);
        }
    }

    public void onClick_WeaponMaterialItem()
	{
		Target.SendMessage("onClick_WeaponMaterialItem", WeaponData);
    }
}
