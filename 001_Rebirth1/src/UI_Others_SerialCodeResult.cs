using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Sys;

public class UI_Others_SerialCodeResult : MenuContents
{
	#region Inspector Field
	[SerializeField] private GameObject itemParent;
	#endregion
	public override void onEnter (CompleteEventHandler handler)
	{
		// Plays a sound effect every time the result is shown.
		cSe.PlayOneShot(eSeId.DECIDE);
	}

	/// <summary>
	/// The gifts a code gave, a row each under itemParent.
	/// </summary>
	public void setGifts(GameObject target, List<Gift> gifts)
	{
		foreach (Gift gift in gifts)
		{
			UI_SerialCodeItem.create(target, itemParent, gift);
		}
	}

	/// <summary>
	/// Back to the code input below.
	/// </summary>
	public void onClick_ReEnter()
	{
		MenuManager.Instance.deleteMenu(MenuDefine.Prefab.UI_OTHERS_SERIALCODERESULT);
	}

	public void onClick_GiftBox()
	{
		MenuController.Instance.select(MenuController.Menu_GiftBox);
	}
}
