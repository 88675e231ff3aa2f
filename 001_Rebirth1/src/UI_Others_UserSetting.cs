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
	}
	#endregion

	#region private Method

	private void setUserData()
	{
	}

	#endregion

	#region Callback Method	
	public void onClick_BackButton()
	{
	}

	public void onClick_ChangeName()
	{
	}
	public void onClick_ChangeIcon()
	{
	}
	public void onClick_ChangeComment()
	{
	}
	#endregion
}
