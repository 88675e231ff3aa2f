using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// User settings page showing icon, ID, name and comment, with entry points for changing name, icon
/// and comment.
/// </summary>
public class UI_Others_UserSetting : MenuContents
{
	#region Inspector Field
	[SerializeField] private UISprite Icon;
	[SerializeField] private UILabel userId;
	[SerializeField] private UILabel userName;
	[SerializeField] private UILabel comment;
	#endregion

	#region  MenuContents Override
	public override void onEnter (CompleteEventHandler handler)
	{
		setUserData();
	}
	#endregion

	#region private Method

	private void setUserData()
	{
		gv.User my = gv.Instance.My;
		Icon.spriteName = my.UserIcon.AssetName;
		userId.text = my.UserId;
		userName.text = my.Name;
		comment.text = my.Introduction;
	}

	#endregion

	#region Callback Method	
	public void onClick_BackButton()
	{
		MenuController.Instance.back();
	}

	public void onClick_ChangeName()
	{
		MenuController.Instance.select(MenuController.Menu_Others_ChangeName);
	}
	public void onClick_ChangeIcon()
	{
		MenuController.Instance.select(MenuController.Menu_Others_SelectUserIcon);
	}
	public void onClick_ChangeComment()
	{
		MenuController.Instance.select(MenuController.Menu_Others_ChangeComment);
	}
	#endregion
}
