/*
 * The field is cleared on entering and after a success; an input that is blank after trimming is
 * refused before any request, and each failure code is told in a message, with unknown codes going
 * through the common error handler.
 */
using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// Invite code entry screen. Another player's invite code, once, puts the invite gifts in the gift
/// box.
/// </summary>
public class UI_Friend_InviteCode : MenuContents, InputInviteCodeListener.IEventListener
{
	#region Inspector Field
	[SerializeField] private UIInput inviteCode;
	#endregion

	public override void onEnter (CompleteEventHandler handler)
	{
		inviteCode.value = "";
	}

	#region Callback Method
	public void onClick_Decide()
	{
		string code = inviteCode.value.Trim();
		if (code.Length == 0)
		{
			MessageBox.create(RebirthUtil.getLocalizedMessage("InputInviteCodeEmpty"));
			return;
		}
		// 受け取ったギフトとユーザー情報は RequestHelper が取り直す
		RequestHelper.inputInviteCode(this, code);
	}

	/// <summary>
	/// 戻るボタン.
	/// </summary>
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	#endregion

	#region InputInviteCodeListener
	public void onInputInviteCode(InputInviteCodeResponse response)
	{
		inviteCode.value = "";
		// The player reaches the gift box only after closing this message.
		MessageBox.create("", RebirthUtil.getLocalizedMessage("InviteCodeAccepted"), delegate
		{
			MenuController.Instance.select(MenuController.Menu_GiftBox);
		});
	}

	public void onInputInviteCodeFailed(int errorCode)
	{
		switch (errorCode)
		{
		// Already-used codes and unknown users get their own localized messages, and the field
		// keeps the code so it can be edited.
		case ErrorCode.Error_Already_Input_Invite_Code:
			MessageBox.create(RebirthUtil.getLocalizedMessage("InviteCodeAlreadyInput"));
			break;
		case ErrorCode.Error_User_Not_Exist:
			MessageBox.create(RebirthUtil.getLocalizedMessage("InviteCodeNotExist"));
			break;
		default:
			CommonErrorHelper.execute(errorCode, null);
			break;
		}
	}
	#endregion
}
