using UnityEngine;

/// <summary>
/// Cell showing a material's icon and count.
/// </summary>
public class UI_OverLimitMaterialItem : MyMonoBehaviour
{
	#region Inspector Field
	//junkでもmaterialだからいらなかったかも
	[SerializeField] private UISprite icon;
	[SerializeField] private UILabel count;
	#endregion

	public void setData(string assetName, long count)
	{
		this.icon.spriteName = assetName;
		this.count.text = "x" + count;
	}
}
