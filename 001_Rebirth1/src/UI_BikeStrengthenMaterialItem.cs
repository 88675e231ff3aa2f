using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Holds only Inspector-assigned references to an icon sprite and a count label.
/// </summary>
public class UI_BikeStrengthenMaterialItem : MyMonoBehaviour
{
	#region member
	[SerializeField]
	private UISprite icon;

	[SerializeField]
	private UILabel count;
	#endregion

	/// <summary>
	/// The material this slot asks for; the strengthen request sends it.
	/// </summary>
	public string ItemId { get; set; }

	public void setData(string assetName, long count)
	{
		this.icon.spriteName = assetName;
		this.count.text = "x" + count;
	}
}
