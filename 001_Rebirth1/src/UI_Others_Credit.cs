using UnityEngine;

/// <summary>
/// Credits screen. Its only action is the back button.
/// </summary>
public class UI_Others_Credit : MenuContents
{
	#region Callback Method
	/// <summary>
	/// 戻るボタン.
	/// </summary>
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	#endregion
}
