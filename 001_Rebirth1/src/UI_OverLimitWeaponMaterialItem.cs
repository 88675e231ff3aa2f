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

	//このitemが持っているWeaponを渡すメソッド。GridItemを生成してstartメソッドを走らせている
	public void setWeaponData(Weapon weapon)
    {
    }

    public void onClick_WeaponMaterialItem()
	{
    }
}
