using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// Sort and filter hooks here do nothing, and onEnter ignores its handler.
/// </summary>
public class UI_Custom_Weapon_CreateWeapon : MenuContents
{
	[SerializeField]
	private UILabel  sort;//ソートのテキスト(元からある)
	[SerializeField]
	private GameObject  sortWindow;//ソートの選択肢(元からある)

	public override void onEnter(MenuContents.CompleteEventHandler handler)
	{
	}

	#region Button 化
	public void onClick_Filter()
	{
	}

	public void onClick_Sort()
	{
	}
	#endregion // Button 化
}
