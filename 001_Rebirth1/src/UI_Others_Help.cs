using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// Help screen built from localisation keys. It has large categories, small categories under each
/// one, and a message per small category.
/// </summary>
public class UI_Others_Help : MenuContents
{
	#region Inspector Field
	[SerializeField] private GameObject largeCategory;
	[SerializeField] private GameObject largeCategoryParent;
	[SerializeField] private GameObject smallCategory;
	[SerializeField] private GameObject smallCategoryParent;
	[SerializeField] private GameObject message;
	[SerializeField] private GameObject messageParent;
	[SerializeField] private UILabel messageValue;
	#endregion
	#region Property
	private List<int> CategoryCountList { set {
			categoryCountList = value;
		}}

    private int SelectedLargeCategoryIndex { set {
			selectedLargeCategoryIndex = value;
		}}

	private int SelectedSmallCategoryIndex { set {
			selectedSmallCategoryIndex = value;
		}}
	#endregion
	#region Local Field
	/// <summary>
	/// Example key formats: large index 2 gives "Help_Category_2", and small index 3 under it gives
	/// "Help_Category_2_3" and message "Help_Message_2_3".
	/// </summary>
	private const string Large_Category_Prefix = "Help_Category_";
	private const string Small_Category_Prefix = "Help_Category_{0}_";
	private const string Large_Category_Key = "Help_Category_{0}";
	private const string Small_Category_Key = "Help_Category_{0}_{1}";
	private const string Message_Key = "Help_Message_{0}_{1}";

	/// <summary>
	/// Starts as an empty list, not null, so reading it before a count list is assigned does not
	/// throw.
	/// </summary>
	private List<int> categoryCountList = new List<int>();
    private int selectedLargeCategoryIndex = 0;
    private int selectedSmallCategoryIndex = 0;
	#endregion


	#region MenuContents Override
	public override void onEnter (CompleteEventHandler handler)
	{
	}
	public override void onLeave (CompleteEventHandler handler)
	{
	}

	#endregion

	#region private method
	private void createHelpCategoryList()
	{
	}

	private void createHelpCategoryNode(int index)
    {
    }

	private void setCommonTitle()
	{
	}
	#endregion

	#region ViewController Event
	/// <summary>
	/// 戻るボタン.
	/// </summary>
	public void onClick_Back()
	{
	}

	/// <summary>
	/// なにかHelpをクリック.
	/// </summary>
	/// <param name="index">Index.</param>
	public void onClick_HelpCategory(int index)
	{
	}
	#endregion
}
