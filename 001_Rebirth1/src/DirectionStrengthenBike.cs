using Rebirth1.GM;
using UnityEngine;
using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Result effect for strengthening a bike.
/// </summary>
public class DirectionStrengthenBike : MonoBehaviour
{
    [SerializeField]
    private GameObject[] success;

    [SerializeField]
    private GameObject[] greatSuccess;

    [SerializeField]
    private Renderer iconRenderer;
        
    [SerializeField]
    private Renderer iconBgRenderer;

    [SerializeField]
    private UIAtlas bgAtlas;
        
    private bool isSetBgTextureSize;

	/// <summary>
	/// strengthenPattern is 1-based. The success and great-success objects at that index are both
	/// turned on.
	/// </summary>
	public void setData(StrengthenBikeResponse response)
	{
		this.success[response.strengthenPattern - 1].SetActive(true);
		this.greatSuccess[response.strengthenPattern - 1].SetActive(true);
	}

    /// <summary>
    /// Sizes the background material once, on the first frame where its texture is loaded and this
    /// component is active. The flag stops it repeating.
    /// </summary>
    private void Update()
    {
        if (this.isSetBgTextureSize == false)
        {
            if (this.iconBgRenderer.material.mainTexture && NGUITools.CheckActivation(this))
            {
                RebirthUtil.setMaterialSized(this.iconBgRenderer, this.bgAtlas.GetComponent<UISprite>(), this.bgAtlas.width, this.bgAtlas.height);
                this.isSetBgTextureSize = true;
            }
        }
    }
}
