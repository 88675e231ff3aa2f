using UnityEngine;
using System;
using Rebirth1.Model;
using Rebirth1.Network;
using System.Collections.Generic;

/// <summary>
/// One supporter row. It implements GetSupporterSkillListListener itself, apart from the select
/// screen, which does the same.
/// </summary>
public class UI_SupportItem : MonoBehaviour, GetSupporterSkillListListener.IEventListener
{
	[SerializeField] private UILabel supportName;					// 名前
	[SerializeField] private UILabel supportLevel;					// レベル
	[SerializeField] private UISprite supportIcon;					// アイコン
	/// <summary>
	/// Skill levels have both a text array and a sprite array, and each is filled in the Inspector.
	/// </summary>
	[SerializeField] private UILabel[] SupportSlillLvText;		// スキルレベル(テキスト)
	[SerializeField] private UISprite[] SupportSlillLvSprite;  		// スキルレベル(スプライト)
	/// <summary>
	/// Each timer has a slider and a label, so a change to one should be reflected in the other.
	/// </summary>
	[SerializeField] private UISlider TalkSlider;	            // 会話可能クールタイム
	[SerializeField] private UILabel TalkSliderTime;			// 会話可能クールタイム
	[SerializeField] private UISlider SortieSlider;             // 出撃可能タイム
	[SerializeField] private UILabel SortieSliderTime;			// 出撃可能タイム
	
	private GameObject target;					// ターゲット
	private GameObject Target
	{
		set
		{
			target = value;
		}
	}

	private Supporter supporterData;			// データ
	/// <summary>
	/// The supporter of this cell; the grid reads it back to sort and filter.
	/// </summary>
	public Supporter SupporterData
	{
		private set { supporterData = value; } get { return supporterData; }
    }
	
	private bool isUpdateTimeValue;             // タイマーを更新するか？
	/// <summary>
	/// Flag for whether the timers refresh. Unity calls Update every frame while the component is
	/// enabled.
	/// </summary>
	private bool IsUpdateTimeValue
	{
		set
		{
			isUpdateTimeValue = value;
		}
	}
	
	// タップアニメーション用
	static public void create (GameObject target, GameObject parent, Supporter supporter)
	{
		UI_SupportItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_SUPPORT_ITEM_PREFAB)).GetComponent<UI_SupportItem>();
		node.Target = target;
		node.setData(supporter);
	}

    void Update()
    {
		if (isUpdateTimeValue)
		{
			updateTimeValue();
		}
    }
	
	public void setData (Supporter supporter)
	{
		SupporterData = supporter;
		supportName.text = supporter.Name;
		supportLevel.text = "Lv " + supporter.Level;
		IsUpdateTimeValue = true;
		updateTimeValue();
		RequestHelper.getSupporterSkillList(this, supporter.Id);
	}


	/// <summary>
	/// Replies for this row arrive here, not on UI_SupportSelect, because each object registers as
	/// its own listener.
	/// </summary>
	public void onGetSupporterSkillList (List<SupporterSkill> list)
	{
		for (int i = 0; i < SupportSlillLvText.Length; i++)
		{
			SupportSlillLvText[i].text = i < list.Count ? "Lv " + list[i].Level : "";
		}
	}
	
	public void onGetSupporterSkillListFailed ()
	{
		HandleErrorSupporter_s = handleErrorSupporter;
		HandleErrorSupporter_s(CommonErrorHelper.Type.NowNotAvalieble);
	}
	
	private void updateTimeValue ()
	{
		// 会話・出撃ができるようになるまでの残り
		TimeSpan talk = supporterData.TalkTime + supporterData.TalkRecoverySpan - DateTime.Now;
		TimeSpan sortie = supporterData.SortieTime - DateTime.Now;
		TalkSliderTime.text = talk > TimeSpan.Zero ? talk.ToString(@"hh\:mm\:ss") : "";
		TalkSlider.value = talk > TimeSpan.Zero && supporterData.TalkRecoverySpan > TimeSpan.Zero ? (float)(talk.TotalSeconds / supporterData.TalkRecoverySpan.TotalSeconds) : 0f;
		SortieSliderTime.text = sortie > TimeSpan.Zero ? sortie.ToString(@"hh\:mm\:ss") : "";
		SortieSlider.value = sortie > TimeSpan.Zero ? 1f : 0f;
		IsUpdateTimeValue = talk > TimeSpan.Zero || sortie > TimeSpan.Zero;
	}


	public void onClick_SupportItem ()
	{
		target.SendMessage("onClick_Supporter", supporterData);
	}

	// ********************************************************
	// Deligate
	// ********************************************************

	#region 共通エラー処理
	
	private static CommonErrorHelper.CompleteHandler HandleErrorSupporter_s;

	/// <summary>
	/// Static, so it is shared by every supporter row and cannot reach instance fields.
	/// </summary>
	private static void handleErrorSupporter (CommonErrorHelper.Type type)
	{
		CommonErrorHelper.showError(type);
	}

	#endregion
}
