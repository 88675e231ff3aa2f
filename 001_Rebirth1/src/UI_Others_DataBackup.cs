using UnityEngine;

/// <summary>
/// Data backup screen with a back button and a yes/no choice.
/// </summary>
public class UI_Others_DataBackup : MenuContents
{
	#region MenuContents Override
	public override void onEnter (CompleteEventHandler handler)
	{
		// 引き継ぎは GooglePlayGames のサインインが前提
		if (this.GetComponent<GpgsChecker>() == null)
		{
			this.gameObject.AddComponent<GpgsChecker>();
		}
	}
	#endregion

	#region Callback Method
	/// <summary>
	/// 共通:戻るボタン.
	/// </summary>
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	#endregion

	/// <summary>
	/// はい
	/// </summary>
	public void onClick_Yes()
	{
		if (!this.GetComponent<GpgsChecker>().isSignin)
		{
			MessageBox.create(RebirthUtil.getLocalizedMessage("Msg_Error_LoginFailed"));
			return;
		}
		MessageBox.create(RebirthUtil.getLocalizedMessage("DataBackupCompleted"));
    }

	/// <summary>
	/// いいえ
	/// </summary>
	public void onClick_No()
	{
		onClick_Back();
    }
}
