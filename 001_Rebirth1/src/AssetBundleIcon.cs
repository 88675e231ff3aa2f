using UnityEngine;

/// <summary>
/// A picture from the asset bundles: its sprite shows the asset of the name given, of the kind
/// given (AssetBundleManager).
/// </summary>
public class AssetBundleIcon : MonoBehaviour
{
	[SerializeField]
	private UISprite sprite;

	public void setData( string assetName, string kind )
	{
		this.sprite.spriteName = kind + "/" + assetName;
	}
}
