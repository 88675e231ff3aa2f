using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// One material icon on a grid. Its buttons and check mark are children of the icon's prefab.
/// </summary>
public class MateriaIconScript : MonoBehaviour
{
	[SerializeField]
	private UISprite icon;

	public void setData(Bike.CompositionMaterial material)
	{
		icon.spriteName = material.AssetName;
	}
}
