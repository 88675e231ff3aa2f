using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Licence screen. Its text is held in the labels of licenseLabel.
/// </summary>
public class UI_Others_License : MenuContents
{
	#region Inspector Field
	[SerializeField] private GameObject parent; //中に入っているラベルをベースにしたアイテムを大量に作るからそれを入れる場所
	[SerializeField] private List<UILabel> licenseLabel;
	#endregion

	#region MenuContents Override
	public override void onEnter (CompleteEventHandler handler)	{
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
