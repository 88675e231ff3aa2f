using UnityEngine;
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

	public void onClick_ReEnter()
	{
		MenuController.Instance.back();
	}

	public void onClick_GiftBox()
	{
		MenuController.Instance.select(MenuController.Menu_GiftBox);
	}
}
