using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// Terms of use screen. Its content sits under parent.
/// </summary>
public class UI_Others_UsePolicy : MenuContents
{
	#region Inspector Field
	[SerializeField] private GameObject parent;
	#endregion

	#region MenuContents Override
	public override void onEnter (CompleteEventHandler handler)
	{
		parent.SetActive(true);
	}
	#endregion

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
