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
	
	// 選択中キャラクター
	private Supporter		SelectedSupporter;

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
	}

	#region GetSupporterSkillListのイベントリスナー

	/// <summary>
	/// The success callback is public because GetSupporterSkillListListener calls it. The list is
	/// handed to createSkillList to build the rows.
	/// </summary>
	public void onGetSupporterSkillList(List<SupporterSkill> result)
	{
	}
	
	/// <summary>
	/// This failure callback gets no error code, unlike the shop's failure callbacks.
	/// </summary>
	public void onGetSupporterSkillListFailed()
	{
	}
	
	#endregion
	
	// キャラクターの技を生成
	private void createSkillList(List<SupporterSkill> list)
	{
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
	}

	#endregion

	#region 戻るボタン押下時

	/// <summary>
	/// 戻るボタン押下時
	/// </summary>
	public void onClick_Back()
	{
	}

	#endregion
}
