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
	}
	#endregion

	#region Callback Method

	//Onchangeが発動しない…onEndEditを使うんだろうか
	public void onChange_Name()
	{
	}

	/// <summary>
	/// 決定ボタン.名前を正しくする
	/// </summary>
	public void onClick_Decide()
	{
	}

    /// <summary>
    /// 変更の決定ボタン.ネットワーク接続して、サーバーに名前を記録
    /// </summary>
    private void changeName()
    {
    }

    //使われていないが、消さないほうがいいかもしれないので消さずに保持
    public void onClick_Restore()
    {
    }

    /// <summary>
    /// 戻るボタン
    /// </summary>
    public void onClick_Back()
    {
    }


	#endregion

	#region ChangeNameListener
    public void onChangeName(ChangeNameResponse response)
    {
    }

	/// <summary>
	/// Receives the server's error code when the name change request fails.
	/// </summary>
	public void onChangeNameFailed(int errorCode)
	{
	}
	#endregion
	private void onCloseErrorDialog(CommonErrorHelper.Type type) {
	}
}
