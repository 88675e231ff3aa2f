using UnityEngine;

/// <summary>
/// Profile view showing user ID, name, comment, licence and icon, with buttons for changing icon,
/// comment and name.
/// </summary>
public class UI_OthersProfile : MenuContents
{
	#region Inspector Field
	[SerializeField] private UILabel userId;
	[SerializeField] private UILabel name;
	[SerializeField] private UILabel comment;
	[SerializeField] private UILabel license;
	[SerializeField] private UISprite icon;
	#endregion

	public override void onEnter (CompleteEventHandler handler){
		gv.User my = gv.Instance.My;
		userId.text = my.UserId;
		name.text = my.Name;
		comment.text = my.Introduction;
		icon.spriteName = my.UserIcon.AssetName;
    }


#region Callback Method
	//アイコン変更ボタン
	public void onClick_ChangeIcon()
	{
		MenuController.Instance.select(MenuController.Menu_Others_SelectUserIcon);
	}

	//コメント変更ボタン
	public void onClick_ChangeComment()
	{
		MenuController.Instance.select(MenuController.Menu_Others_ChangeComment);
	}

	//変更ボタン
	public void onClick_ChangeName()
	{
		MenuController.Instance.select(MenuController.Menu_Others_ChangeName);
	}

#endregion
}
