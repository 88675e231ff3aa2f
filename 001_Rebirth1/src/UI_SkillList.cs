using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using System.Collections.Generic;

/// <summary>
/// スキル一覧
/// </summary>
public class UI_SkillList : MenuContents, GetSupporterSkillListListener.IEventListener
{
	// ********************************************************
	// Editor
	// ********************************************************

	// キャラクターのスキル
	[SerializeField] private GameObject supportLevel;
	/// <summary>
	/// These are set in the Inspector. The skill rows are created under parent.
	/// </summary>
	[SerializeField] private GameObject supportName;
	[SerializeField] private GameObject parent;
	[SerializeField] private GameObject supportIcon;
	
	// ********************************************************
	// Private
	// ********************************************************
	
	// 選択中キャラクター (キャラクター情報から渡される)
	public Supporter		SelectedSupporter;

	// ********************************************************
	// 内部メソッド
	// ********************************************************
	/// <summary>
	/// メニュー開始時の処理.
	/// </summary>
	/// <param name='handler'>
	/// ハンドラ.
	/// </param>
	public override void onEnter(MenuContents.CompleteEventHandler handler)
	{
		HandleErrorSupporter_s = handleErrorSupporter;
		TextUtil.setLabelText(supportName, SelectedSupporter.Name);
		TextUtil.setLabelText(supportLevel, "Lv " + SelectedSupporter.Level);
		RequestHelper.getSupporterSkillList(this, SelectedSupporter.Id);
		base.onEnter(handler);
	}

	#region GetSupporterSkillListのイベントリスナー

	/// <summary>
	/// The success callback is public because GetSupporterSkillListListener calls it. The list is
	/// handed to createSkillList to build the rows.
	/// </summary>
	public void onGetSupporterSkillList(List<SupporterSkill> result)
	{
		createSkillList(result);
	}
	
	/// <summary>
	/// This failure callback gets no error code, unlike the shop's failure callbacks.
	/// </summary>
	public void onGetSupporterSkillListFailed()
	{
		CommonErrorHelper.execute(ErrorCode.Error_Data_Get_Failed, HandleErrorSupporter_s);
	}
	
	#endregion
	
	// キャラクターの技を生成
	private void createSkillList(List<SupporterSkill> list)
	{
		destroyAllChilds(parent);
		foreach (SupporterSkill skill in list)
		{
			// 行の表示は UI_SkillListItem の子 (スキル名, スキルレベル, 必要レベル, スキル説明)
			Transform item = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_SKILL_LIST_ITEM_PREFAB)).transform;
			TextUtil.setLabelText(item.Find("skillName").gameObject, skill.Name);
			TextUtil.setLabelText(item.Find("skilllevel").gameObject, "Lv " + skill.Level);
			TextUtil.setLabelText(item.Find("needLevel").gameObject, skill.IsLearned ? "" : skill.NeedFriendlyLevel.ToString());
			TextUtil.setLabelText(item.Find("skillDescription").gameObject, skill.Description);
		}
	}

	// ********************************************************
	// Deligate
	// ********************************************************

	#region 共通エラー処理

	private static CommonErrorHelper.CompleteHandler HandleErrorSupporter_s;

	/// <summary>
	/// This is static, like HandleErrorSupporter_s, so it cannot read this screen's instance
	/// fields.
	/// </summary>
	private static void handleErrorSupporter(CommonErrorHelper.Type type)
	{
		MenuController.Instance.back();
	}

	#endregion

	#region 戻るボタン押下時

	/// <summary>
	/// 戻るボタン押下時
	/// </summary>
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}

	#endregion
}
