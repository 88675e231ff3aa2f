using UnityEngine;

/// <summary>
/// Data backup screen with a back button and a yes/no choice.
/// </summary>
public class UI_Others_DataBackup : MenuContents
{
	#region MenuContents Override
	public override void onEnter (CompleteEventHandler handler)
	{
	}
	#endregion

	#region Callback Method
	/// <summary>
	/// 共通:戻るボタン.
	/// </summary>
	public void onClick_Back()
	{
	}
	#endregion

	/// <summary>
	/// はい
	/// </summary>
	public void onClick_Yes()
	{
    }

	/// <summary>
	/// いいえ
	/// </summary>
	public void onClick_No()
	{
    }
}
