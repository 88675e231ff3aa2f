using Rebirth1.GM;
using System.Collections.Generic;
using UnityEngine;
using UnityLibs;
using Rebirth1.Network;
using Rebirth1.Model;
using DB;

/// <summary>
/// Result effect for strengthening a weapon.
/// </summary>
public class DirectionStrengthenWeapon : MonoBehaviour
{
	[SerializeField]
	private GameObject[] success;

	[SerializeField]
	private GameObject[] greatSuccess;

	[SerializeField]
	private GameObject[] materialIcons;

	[SerializeField]
	private Renderer[] materialIconRenderers;

	[SerializeField]
	private Renderer[] materialIconBgRenderers;

	[SerializeField]
	private UIAtlas bgAtlas;

	[SerializeField]
	private GameObject createWeaponParent;

	private bool isSetBgTextureSize;

    private void setData(Weapon baseWeapon, List<Item> addMaterialList, StrengthenWeaponResponse response)
	{
		// When cutMaterialFlag is set, slot 0 is shown and no material icons appear. Otherwise
		// slot 1 is shown with the material icons.
		if (response.cutMaterialFlag)
		{
			this.success[0].SetActive(true);
			this.greatSuccess[0].SetActive(true);
		}
		else
		{
			this.success[1].SetActive(true);
			this.greatSuccess[1].SetActive(true);

			//強化はんけの場合　素材を表示
			foreach (var addMaterial in addMaterialList)
			{
				ItemData iData = addMaterial.masterData;

				// Type 30 items get a weapon icon and general items get an item icon. Any other
				// item is not shown.
				if (iData.type == 30)//武器の場合のみ表示
				{
					// Each material takes the first inactive slot. When every slot is active the
					// material is dropped. Slots are never hidden here, so they must start
					// inactive.
					foreach (var icon in this.materialIcons)
					{
						if (icon.activeSelf == false)
						{
							icon.SetActive(true);

							GameObject go = NGUITools.AddChild(icon, Resources.Load<GameObject>(WeaponData.getPrefabName(addMaterial.masterData.mId)));

							CommonWeaponIcon wIcon = go.GetComponent<CommonWeaponIcon>();
							wIcon.Data = new CommonWeaponIcon.CommonWeaponData(addMaterial.Id, addMaterial.level, addMaterial.wpnPowUp, addMaterial.wpnStsIdx);

							break;
						}
					}
				}
				else if (iData.isGeneral == true)
				{
					foreach (var icon in this.materialIcons)
					{
						if (icon.activeSelf == false)
						{
							icon.SetActive(true);

							GameObject go = NGUITools.AddChild(icon, Resources.Load<GameObject>(iData.mId.ToString()));

							CommonItemIcon itemIcon = go.GetComponent<CommonItemIcon>();
							itemIcon.Data = new CommonItemIcon.CommonItemData(iData.mId, addMaterial.mInfo.max, addMaterial.Count);

							break;
						}
					}
				}
			}
		}
	}


    private void Update()
    {

        if (this.isSetBgTextureSize == false)
        {
            // Only the first background renderer's texture is checked. Once it is loaded, all of
            // them are sized once.
            if (this.materialIconBgRenderers[0].material.mainTexture && NGUITools.CheckActivation(this))
            {
                foreach(var m in this.materialIconBgRenderers)
                    RebirthUtil.setMaterialSized(m, this.bgAtlas.GetComponent<UISprite>(), this.bgAtlas.width, this.bgAtlas.height);

                this.isSetBgTextureSize = true;
            }
        }
    }
}
