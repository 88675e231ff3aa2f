using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using System.Collections.Generic;

/// <summary>
/// Serial code entry screen. The gifts from a redeemed code are shown in the result menu.
/// </summary>
public class UI_Others_SerialCode : MenuContents, InputSerialCodeListener.IEventListener
{
	#region Inspcetor Field
	[SerializeField] private UIInput serialCode;
	[SerializeField] private GameObject input;
	[SerializeField] private GameObject result;
	[SerializeField] private GameObject scrollView;
	[SerializeField] private GameObject giftParent;
	#endregion

	public override void onEnter (CompleteEventHandler handler)
	{
		// Each visit starts on the input view, with any earlier result hidden.
		result.SetActive (false);

		// Logs the server time twice for debugging: once as received and once after conversion to
		// local time.
		var currentServerDatetime = gv.Instance.getCurrentTimeImmediately (System.DateTimeKind.Utc);
		PrideTix.LogUtil.debugLog (currentServerDatetime.ToString ());
		currentServerDatetime = currentServerDatetime.ToLocalTime ();
		PrideTix.LogUtil.debugLog (currentServerDatetime.ToString ());
	}

	public override void onLeave (CompleteEventHandler handler)
	{
		// Removes the serial code result menu along with this screen so it is not left open after
		// leaving.
		MenuManager.Instance.deleteMenu (MenuDefine.Prefab.UI_OTHERS_SERIALCODERESULT);
	}

    #region Callback Method

	#region InputSerialCodeListener
	/// <summary>
	/// シリアルコードの決定ボタン.引数で
	/// </summary>
	public void onSubmit_InputSerialCode()
	{
		string code = serialCode.value.Trim();
		if (code.Length == 0)
		{
			MessageBox.create(RebirthUtil.getLocalizedMessage("InputSerialCodeEmpty"));
			return;
		}
		InputSerialCodeRequest.send(new InputSerialCodeListener(this), code);
	}

	public void onClick_SerialCode()
	{
		onSubmit_InputSerialCode();
	}

	public void onInputSerialCode(InputSerialCodeResponse response)
	{
		serialCode.value = "";
		showGifts(response.getGifts);
	}

	public void onInputSerialCodeFailed(int errorCode)
	{
		switch (errorCode)
		{
		case ErrorCode.Error_Serial_Code_Not_Available:
			MessageBox.create(RebirthUtil.getLocalizedMessage("SerialCodeNotAvailable"));
			break;
		case ErrorCode.Error_Already_Input_Serial_Code:
			MessageBox.create(RebirthUtil.getLocalizedMessage("SerialCodeAlreadyInput"));
			break;
		default:
			CommonErrorHelper.execute(errorCode, null);
			break;
		}
	}
	#endregion

	#endregion

	private void showGifts(List<Gift> gifts)
    {
		// The result menu lists them over this screen.
		MenuManager.Instance.openMenu(MenuDefine.Prefab.UI_OTHERS_SERIALCODERESULT).GetComponent<UI_Others_SerialCodeResult>().setGifts(this.gameObject, gifts);
    }

	#region Callback Method
	public void onClick_ReEnter()
	{
		MenuManager.Instance.deleteMenu(MenuDefine.Prefab.UI_OTHERS_SERIALCODERESULT);
	}

	public void onClick_GiftBox()
	{
		MenuController.Instance.select(MenuController.Menu_GiftBox);
	}

	/// <summary>
	/// 戻るボタン.
	/// </summary>
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}

	#endregion
}
