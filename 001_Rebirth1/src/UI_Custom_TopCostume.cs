using UnityEngine;

/// <summary>
/// Implements no listener interface, unlike the other top screens.
/// </summary>
public class UI_Custom_TopCostume : MenuContents
{
	[SerializeField]
	private UILabel sort;
	
	[SerializeField]
	private GameObject sortWindow;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		handler();
	}
	public void onClick_Favorite()
	{
	}
	public void onClick_Sort()
	{
		sortWindow.SetActive(!sortWindow.activeSelf);
	}
}
