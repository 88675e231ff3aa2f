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
		setCommonTitle();
		createHelpCategoryList();
		messageParent.SetActive(false);
	}
	public override void onLeave (CompleteEventHandler handler)
	{
		SelectedLargeCategoryIndex = 0;
		SelectedSmallCategoryIndex = 0;
	}

	#endregion

	#region private method
	// 大分類は文言のある限り 1 から, 小分類も同じ
	private void createHelpCategoryList()
	{
		foreach (Transform child in largeCategoryParent.transform)
		{
			GameObject.Destroy(child.gameObject);
		}
		List<int> counts = new List<int>();
		for (int large = 1; hasText(string.Format(Large_Category_Key, large)); large++)
		{
			int small = 0;
			while (hasText(string.Format(Small_Category_Key, large, small + 1)))
			{
				small++;
			}
			counts.Add(small);
			createHelpCategoryNode(large);
		}
		CategoryCountList = counts;
	}

	private static bool hasText(string key)
	{
		return CommonErrorHelper.getText(key) != key;
	}

	private void createHelpCategoryNode(int index)
    {
		GameObject node = (GameObject)Object.Instantiate(largeCategory);
		node.transform.parent = largeCategoryParent.transform;
		node.SetActive(true);
		UI_HelpCategory category = node.GetComponent<UI_HelpCategory>();
		category.setHelpCategoryInfo(string.Format(Large_Category_Key, index));
		category.setTarget(this.gameObject, index);
    }

	private void setCommonTitle()
	{
		CommonInformation.Instance.changeCommonTitle(CommonErrorHelper.getText("Help_Title"));
	}
	#endregion

	#region ViewController Event
	/// <summary>
	/// 戻るボタン.
	/// </summary>
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}

	/// <summary>
	/// なにかHelpをクリック.
	/// </summary>
	/// <param name="index">Index.</param>
	public void onClick_HelpCategory(int index)
	{
		// 大分類の小分類と説明をまとめて表示
		SelectedLargeCategoryIndex = index;
		System.Text.StringBuilder text = new System.Text.StringBuilder();
		for (int small = 1; small <= categoryCountList[index - 1]; small++)
		{
			SelectedSmallCategoryIndex = small;
			text.AppendLine(CommonErrorHelper.getText(string.Format(Small_Category_Key, index, small)));
			text.AppendLine(StringUtil.getEscapeNText(CommonErrorHelper.getText(string.Format(Message_Key, index, small))));
		}
		messageValue.text = text.ToString();
		messageParent.SetActive(true);
	}
	#endregion
}
