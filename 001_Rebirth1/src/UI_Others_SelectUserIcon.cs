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
		icon.spriteName = gv.Instance.My.UserIcon.AssetName;
		confirmWindow.SetActive(false);
		RequestHelper.getUserIconList(this);
	  }

	#endregion


	#region GetUserIconListListener
	/// <summary>
	/// islist.ユーザーアイコンのリストを受け取ってMyScrollにぶち込む
	/// </summary>
	/// <param name="list"></param>
	public void onGetUserIconList(List<UserIcon> list)
	{
		createUserIconList(list);
	}

	public void onGetUserIconListFailed () {
		onCloseListErrorDialog(CommonErrorHelper.Type.NETWORK);
	}
	#endregion

	#region Callback Method
	public void onClick_BackButton()
	{
		MenuController.Instance.back();
	}
	#endregion

	//リストをMyScrollViewに入れる
	public void createUserIconList(List<UserIcon> list)
	{
		foreach (Transform child in parent.transform)
		{
			GameObject.Destroy(child.gameObject);
		}
		foreach (UserIcon userIcon in list)
		{
			GameObject item = new GameObject(userIcon.AssetName);
			item.transform.parent = parent.transform;
			item.AddComponent<UserIconParts>().setData(this.gameObject, userIcon);
		}
	}

	//アイコンパーツをクリックした
	public void onClick_UserIconItem(UserIcon icon)
	{
		Icon = icon;
		beforeIcon.spriteName = gv.Instance.My.UserIcon.AssetName;
		afterIcon.spriteName = icon.AssetName;
		confirmWindow.SetActive(true);
	}

	//選択ボタン.ほかにもいろいろするぞ
	public void onClick_Decide() {
		confirmWindow.SetActive(false);
		changeUserIcon();
	}

	//ネットワーク通信.アイコン変更
	private void changeUserIcon() {
		ChangeUserIconRequest.send(new ChangeUserIconListener(this), Icon);
	}

	public void onClick_Cancel() {
		confirmWindow.SetActive(false);
	}

	#region ChangeUserIconLister）
	public void onChangeUserIcon(ChangeUserIconResponse response)
	{
		gv.Instance.My.UserIcon.Id = Icon.Id;
		gv.Instance.My.UserIcon.AssetName = Icon.AssetName;
		icon.spriteName = Icon.AssetName;
	}

	public void onChangeUserIconFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onCloseChangeErrorDialog);
	}
	#endregion
	/// <summary>
	/// This method is static, so the list-error callback cannot touch this screen's fields. The
	/// change-error callback is an instance method.
	/// </summary>
	private static void onCloseListErrorDialog(CommonErrorHelper.Type type) {
		MenuController.Instance.back();
	}

	private void onCloseChangeErrorDialog(CommonErrorHelper.Type type) {
		afterIcon.spriteName = beforeIcon.spriteName;
	}
}
