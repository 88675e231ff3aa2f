using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using System.Collections.Generic;

/// <summary>
/// Serial code entry screen. The gifts from a redeemed code are shown in the result area.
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
		// Hides the serial code result along with this screen so it is not left open after
		// leaving.
		result.SetActive (false);
	}

    #region Callback Method

	#region InputSerialCodeListener
	/// <summary>
	/// シリアルコードの決定ボタン.引数で
	/// </summary>
	public void onSubmit_InputSerialCode()
	{
	}

	public void onClick_SerialCode()
	{
	}

	public void onInputSerialCode(InputSerialCodeResponse response)
	{
	}

	public void onInputSerialCodeFailed(int errorCode)
	{
	}
	#endregion

	#endregion

	private void showGifts(List<Gift> gifts)
    {
    }

	#region Callback Method
	public void onClick_ReEnter()
	{
	}

	public void onClick_GiftBox()
	{
	}

	/// <summary>
	/// 戻るボタン.
	/// </summary>
	public void onClick_Back()
	{
	}

	#endregion
}
