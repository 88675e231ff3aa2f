using Rebirth1.GM;
using System.Collections.Generic;
using UnityEngine;
using UnityLibs;
using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Result effect for strengthening materia.
/// </summary>
public class DirectionStrengthenMateria : MonoBehaviour
{
    [SerializeField]
    private GameObject[] success;

    [SerializeField]
    private GameObject[] greatSuccess;

    [SerializeField]
    private GameObject[] addMateriaIcons;
        
    [SerializeField]
    private Renderer[] iconRenderers;

    [SerializeField]
    private Renderer[] iconBgRenderers;
        
    [SerializeField]
    private UIAtlas bgAtlas;
        
    private bool isSetBgTextureSize;

    /// <summary>
    /// The icon background textures, one per rarity.
    /// </summary>
    private const string Direction_Icon_Bg_Path = "UI/Texture/DIRECTION_ICON_BG_";

    private void setData(Materia baseMateria, List<Materia> addMateriaList, StrengthenMateriaResponse response)
    {
        // A success uses slot 0; a great success uses slot 1.
        if (!UICommon.PreCompositionResult.IsGrweatSuccessMateria)
        {
            this.success[0].SetActive(true);
            this.greatSuccess[0].SetActive(true);
        }
        else
        {
            this.success[1].SetActive(true);
            this.greatSuccess[1].SetActive(true);
        }

        // Hides every icon first, so icons from an earlier call don't stay visible.
        foreach (var go in this.addMateriaIcons)
            go.SetActive(false);

        int idx = 0;
        foreach (var data in addMateriaList)
        {
            // Materia beyond the number of icons are skipped. iconRenderers must be at least as
            // long as addMateriaIcons. Each icon gets the DIRECTION_ICON_BG_ texture for its
            // rarity.
            if(idx < this.addMateriaIcons.Length)
            {
                this.addMateriaIcons[idx].SetActive(true);
                this.iconRenderers[idx].material.mainTexture = Resources.Load<Texture>(Direction_Icon_Bg_Path + (int)data.Rarity);
            }
            
            idx++;
        }

    }

    private void Update()
    {
        if (this.isSetBgTextureSize == false)
        {
            // Only the first background renderer's texture is checked. Once it is loaded, all of
            // them are sized together.
            if (this.iconBgRenderers[0].material.mainTexture && NGUITools.CheckActivation(this))
            {
                foreach(var r in this.iconBgRenderers)
                    RebirthUtil.setMaterialSized(r, this.bgAtlas.GetComponent<UISprite>(), this.bgAtlas.width, this.bgAtlas.height);

                this.isSetBgTextureSize = true;
            }
        }
    }
}
