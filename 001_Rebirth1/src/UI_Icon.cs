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
		setData(weapon as IAssetBundleIcon, weapon.rarity, weapon.isNew, weapon.isEquipped, weapon.isProtected);
	}

	public void setData(Bike bike)
	{
		// Bike and costume pass their child model as the icon source, while rarity and the badge
		// flags come from the parent.
		setData(bike.childBike as IAssetBundleIcon, bike.rarity, bike.isNew, bike.isEquipped, bike.isProtected);
	}

	public void setData(Costume costume)
	{
		setData(costume.childCostume as IAssetBundleIcon, costume.rarity, costume.isNew, costume.isEquipped, costume.isProtected);
	}

	public void setData(Materia materia)
	{
		setData(materia as IAssetBundleIcon, materia.rarity, materia.isNew, materia.isEquipped, materia.isProtected);
	}
	
	public void setData(Rebirth1.Model.Material material)
	{
		setData(material as IAssetBundleIcon, material.rarity);
	}
	
	/// <summary>
	/// rarity is used as an index into rarityIcon, so a rarity at or beyond its length gets no base
	/// icon.
	/// </summary>
	public void setData(IAssetBundleIcon iconModel, GameEnum.Rarity rarity, bool isNew = false, bool isEquipped = false, bool isProtected = false)
	{

		var target = GameObjectUtil.Instantiate(icon);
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
			var rarityIconObject = GameObjectUtil.Instantiate(rarityIcon[(int)rarity]);
			rarityIconObject.SetActive(true);
			rarityIconObject.transform.parent = gameObject.transform;
			rarityIconObject.transform.localPosition = Vector3.zero;
			rarityIconObject.transform.localScale = Vector3.one;
		}
	}
}
