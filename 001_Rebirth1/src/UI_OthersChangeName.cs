using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// Screen for changing the player's name. The server's answer comes back through the
/// ChangeNameListener callbacks on this class.
/// </summary>
public class UI_OthersChangeName : MenuContents, ChangeNameListener.IEventListener
{
	#region Inspector Field
	[SerializeField] private UIInput name;

	/// <summary>
	/// The upper limit on name length is set in the Inspector, not in code.
	/// </summary>
	[SerializeField] private int maxNameLength;

	[SerializeField] private UIButton decideButton;
	[SerializeField] private GameObject decideFilter;
	#endregion

	#region MenuContents Override
	public override void onEnter (CompleteEventHandler handler)
	{
		onClick_Restore();
	}
	#endregion

	#region Callback Method

	//Onchangeが発動しない…onEndEditを使うんだろうか
	public void onChange_Name()
	{
		// 空の名前は決定できない
		decideFilter.SetActive(name.value.Trim().Length == 0);
	}

	/// <summary>
	/// 決定ボタン.名前を正しくする
	/// </summary>
	public void onClick_Decide()
	{
		string value = name.value.Trim();
		if (value.Length > maxNameLength)
		{
			value = value.Substring(0, maxNameLength);
		}
		name.value = value;
		if (value.Length == 0)
		{
			MessageBox.create(RebirthUtil.getLocalizedMessage("InputNameEmpty"));
			return;
		}
		MessageBox.Instance.yesNo(RebirthUtil.getLocalizedMessage("Confirmation"), RebirthUtil.getLocalizedMessage("UserNameConfirm"), MessageBox.Default_Ok_Text, MessageBox.Default_Cancel_Text, selected =>
		{
			MessageBox.Instance.close();
			if (selected == MessageBox.Selected.Yes)
			{
				changeName();
			}
		});
	}

    /// <summary>
    /// 変更の決定ボタン.ネットワーク接続して、サーバーに名前を記録
    /// </summary>
    private void changeName()
    {
		ChangeNameRequest.send(new ChangeNameListener(this), name.value);
    }

    //使われていないが、消さないほうがいいかもしれないので消さずに保持
    public void onClick_Restore()
    {
		name.value = gv.Instance.My.Name;
		onChange_Name();
    }

    /// <summary>
    /// 戻るボタン
    /// </summary>
    public void onClick_Back()
    {
		MenuController.Instance.back();
    }


	#endregion

	#region ChangeNameListener
    public void onChangeName(ChangeNameResponse response)
    {
		gv.Instance.My.Name = name.value;
		MessageBox.create("", RebirthUtil.getLocalizedMessage("UserNameChanged"), delegate
		{
			onClick_Back();
		});
    }

	/// <summary>
	/// Receives the server's error code when the name change request fails.
	/// </summary>
	public void onChangeNameFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onCloseErrorDialog);
	}
	#endregion
	private void onCloseErrorDialog(CommonErrorHelper.Type type) {
		onClick_Restore();
	}
}
