using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Fills an icon slot by adding new child objects under this object. Each setData call adds another
/// icon and rarity base and removes none.
/// </summary>
public class UI_Icon : MonoBehaviour {
	[SerializeField] UISprite frame;
	[SerializeField] GameObject icon;
	[SerializeField] GameObject newIcon;
	[SerializeField] GameObject equipIcon;
	[SerializeField] GameObject protectIcon;
	// 희귀도별 prefab
	[SerializeField] GameObject[] rarityIcon;
	
	public void setData(Weapon weapon)
	{
		setData(weapon as IAssetBundleIcon, weapon.Rarity, weapon.IsNew, weapon.Id == gv.Instance.My.EquipWeaponId, weapon.Protected);
	}

	public void setData(Bike bike)
	{
		setData(bike as IAssetBundleIcon, bike.Rarity, bike.IsNew, bike.Equipped, bike.Protected);
	}

	/// <summary>
	/// A costume has no rarity or badges, so it shows on the lowest base.
	/// </summary>
	public void setData(Costume costume)
	{
		setData(costume as IAssetBundleIcon, GameEnum.Rarity.Bronze, false, costume.Id == gv.Instance.My.EquipCostumeId);
	}

	public void setData(Materia materia)
	{
		setData(materia as IAssetBundleIcon, materia.Rarity, materia.IsNew, materia.IsEquipped, materia.Protected);
	}
	
	public void setData(Rebirth1.Model.Material material)
	{
		setData(material as IAssetBundleIcon, material.Rarity);
	}
	
	/// <summary>
	/// rarity is used as an index into rarityIcon, so a rarity at or beyond its length gets no base
	/// icon.
	/// </summary>
	public void setData(IAssetBundleIcon iconModel, GameEnum.Rarity rarity, bool isNew = false, bool isEquipped = false, bool isProtected = false)
	{

		var target = (GameObject)Object.Instantiate(icon);
		target.SetActive(true);
		target.transform.parent = gameObject.transform;
		target.transform.localPosition = Vector3.zero;
		target.transform.localScale = Vector3.one;
		target.SetActive(true);
		
		// DontRequireReceiver lets icon prefabs without a setData method pass without an error.
		target.SendMessage("setData", iconModel , SendMessageOptions.DontRequireReceiver);

		var uisprite = target.GetComponent<UISprite> ();
		if(uisprite != null)
		{
			var getWHS = WRConvert.convertWRToWHS((int)uisprite.width, (int)uisprite.height);
			uisprite.width = getWHS.width;
			uisprite.height = getWHS.height;
		}

        // The badge objects are optional, and unassigned ones are skipped.
        if (newIcon != null)
		    newIcon.SetActive(isNew);
        
        if (equipIcon != null)
		    equipIcon.SetActive(isEquipped);
        
        if (protectIcon != null)
		    protectIcon.SetActive(isProtected);

		// normal, rare, super rare 아이템별 밑바닥 아이콘
		if (rarityIcon != null && rarityIcon.Length > (int)rarity)
		{
			var rarityIconObject = (GameObject)Object.Instantiate(rarityIcon[(int)rarity]);
			rarityIconObject.SetActive(true);
			rarityIconObject.transform.parent = gameObject.transform;
			rarityIconObject.transform.localPosition = Vector3.zero;
			rarityIconObject.transform.localScale = Vector3.one;
		}
	}
}
