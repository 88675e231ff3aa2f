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
    }


#region Callback Method
	//アイコン変更ボタン
	public void onClick_ChangeIcon()
	{
	}

	//コメント変更ボタン
	public void onClick_ChangeComment()
	{
	}

	//変更ボタン
	public void onClick_ChangeName()
	{
	}

#endregion
}
