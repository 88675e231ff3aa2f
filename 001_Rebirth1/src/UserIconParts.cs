using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// One row of the icon picker: shows a UserIcon and hands it to its screen when tapped.
/// </summary>
public class UserIconParts : MyMonoBehaviour
{
	[SerializeField] private UISprite icon;

	private GameObject target;
	private UserIcon userIcon;

	public void setData(GameObject target, UserIcon userIcon)
	{
		this.target = target;
		this.userIcon = userIcon;
		icon.spriteName = userIcon.AssetName;
	}

	void OnClick()
	{
		target.SendMessage("onClick_UserIconItem", userIcon);
	}
}
