using UnityEngine;
using Rebirth1.Network;
using Rebirth1.Model;
using System.Collections.Generic;

/// <summary>
/// Icon picker. It fetches the icon list, lets the player pick one, asks for confirmation in a
/// window, then sends the change to the server.
/// </summary>
public class UI_Others_SelectUserIcon : MenuContents, GetUserIconListListener.IEventListener, ChangeUserIconListener.IEventListener
{
	#region Inspector Field
	[SerializeField] private GameObject scrollView;
	[SerializeField] private GameObject parent;
	[SerializeField] private UISprite icon;
	[SerializeField] private UISprite beforeIcon;
	[SerializeField] private UISprite afterIcon;
	[SerializeField] private GameObject confirmWindow;
	#endregion

	#region Local Field

	private UserIcon Icon; //クリックしたUserIconPartsからデータセットする
	#endregion

	#region MenuContents Override
	public override void onEnter (CompleteEventHandler handler)	{
	  }

	#endregion


	#region GetUserIconListListener
	/// <summary>
	/// islist.ユーザーアイコンのリストを受け取ってMyScrollにぶち込む
	/// </summary>
	/// <param name="list"></param>
	public void onGetUserIconList(List<UserIcon> list)
	{
	}

	public void onGetUserIconListFailed () {
	}
	#endregion

	#region Callback Method
	public void onClick_BackButton()
	{
	}
	#endregion

	//リストをMyScrollViewに入れる
	public void createUserIconList(List<UserIcon> list)
	{
	}

	//アイコンパーツをクリックした
	public void onClick_UserIconItem(UserIcon icon)
	{
	}

	//選択ボタン.ほかにもいろいろするぞ
	public void onClick_Decide() {
	}

	//ネットワーク通信.アイコン変更
	private void changeUserIcon() {
	}

	public void onClick_Cancel() {
	}

	#region ChangeUserIconLister）
	public void onChangeUserIcon(ChangeUserIconResponse response)
	{
	}

	public void onChangeUserIconFailed(int errorCode)
	{
	}
	#endregion
	/// <summary>
	/// This method is static, so the list-error callback cannot touch this screen's fields. The
	/// change-error callback is an instance method.
	/// </summary>
	private static void onCloseListErrorDialog(CommonErrorHelper.Type type) {
	}

	private void onCloseChangeErrorDialog(CommonErrorHelper.Type type) {
	}
}
