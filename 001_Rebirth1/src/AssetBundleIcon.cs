using UnityEngine;
using Rebirth1.Model;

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

	/// <summary>
	/// The picture of a model (a gift, an item, ...): the asset of its class, of the kind given.
	/// </summary>
	public void setData( IAssetBundleIcon model, string kind )
	{
		setData( model.GetType().Name, kind );
	}
}
