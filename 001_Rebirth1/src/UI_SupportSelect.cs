using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;
using System;

/// <summary>
/// Supporter choice before a mission: it lists supporters, shows the chosen one's skills, and
/// starts the mission through StartMission.
/// </summary>
public class UI_SupportSelect : MenuContents, 
	StartMissionListener.IEventListener

	, GetSupporterListListener.IEventListener
	, GetSupporterSkillListListener.IEventListener
{
	// ********************************************************
	// Editor
	// ********************************************************
	
	[SerializeField] private GameObject scrollView;				// スクロールビュー
	[SerializeField] private GameObject parent;					// アイテムのPARENT
	[SerializeField] public SelectCharacter selected;			// 選択したキャラの情報
	/// <summary>
	/// Serializable lets Unity show and save this nested class's fields in the Inspector under
	/// selected.
	/// </summary>
	[Serializable]
	public class SelectCharacter
	{
		public UILabel name;
		public UILabel level;
		public GameObject image;
		public UILabel[] skillName;
		public UILabel[] skillEffect;
		public GameObject[] skillIcons;
	}
	[SerializeField] private GameObject sortSupporWindow;		// ソートウィンドウ
	[SerializeField] private UILabel sortTypeLabel;				// ソートタイプのラベル
	[SerializeField] private AudioClip longPressClip;           // 長押し時のSE
	/// <summary>
	/// Set in the Inspector. Since pressStartTime is a DateTime, the elapsed span must be converted
	/// to the same unit before comparing.
	/// </summary>
	[SerializeField] private float ExecutePressTime;            // 長押しSEを鳴らすまでの時間
	[SerializeField] private GameObject maskScreenCollider;		// バトル開始前に長押し詳細を押させない為
	
	[SerializeField]
	private GameObject comingSoon;	// 準備中メッセージ
	
	// ********************************************************
	// Private
	// ********************************************************
	private Supporter    slectSupporter;		        // 選択しているスポーター（最大４つまで）
	/// <summary>
	/// Write-only. Reads go to slectSupporter directly.
	/// </summary>
	private Supporter SlectSupporter
	{
		set
		{
			slectSupporter = value;
		}
	}
	
	private int pressNumber;                        // いくつめか
	private int PressNumber
	{
		set
		{
			pressNumber = value;
		}
	}
	
	/// <summary>
	/// A DateTime rather than Unity frame time, so the press timing is not affected by
	/// Time.timeScale.
	/// </summary>
	private DateTime pressStartTime;                // 長押し開始時刻
	private DateTime PressStartTime
	{
		set
		{
			pressStartTime = value;
		}
	}
	
	private bool isTap;                             // タップしているか？
	private bool IsTap
	{
		set
		{
			isTap = value;
		}
	}
	
	/// <summary>
	/// The mission data passed to StartMission.
	/// </summary>
	private Mission missionData;					// APIに渡す用のミッションデータ
	private Mission MissionData
	{
		set
		{
			missionData = value;
		}
	}
	
	private Supporter supporterData;				// 属性からの呼び出し
	private Supporter SupporterData
	{
		set
		{
			supporterData = value;
		}
	}
	
	// ********************************************************
	// MonoBehaviour
	// ********************************************************

    public override void onEnter(CompleteEventHandler handler)
	{
		// ミッション選択が gv に置いたミッションで出撃する
		MissionData = gv.Instance.MissionData;
		selectSupporter(null);
		IsTap = false;
		maskScreenCollider.SetActive(false);
		sortSupporWindow.SetActive(false);
		comingSoon.SetActive(false);
		RequestHelper.getSupporterList(this);
		handler();
	}

	public override void onLeave(CompleteEventHandler handler)
	{
		releaseSupporter();
		handler();
	}

	/// <summary>
	/// Unity calls this when the object is destroyed, including on scene unload, whether or not
	/// onLeave ran first.
	/// </summary>
	void OnDestroy()
	{
		HandleErrorMissionStart_s = null;
		HandleErrorSupporter_s = null;
		HandleSelect_s = null;
	}

	/// <summary>
	/// 所持サポーター一覧を削除する。
	/// </summary>
	void releaseSupporter()
	{
		destroyAllChilds(parent);
	}
		
	/// <summary>
	/// サポーターをセットする。
	/// </summary>
	private void selectSupporter(Supporter supporter)
	{
		SlectSupporter = supporter;
		selected.name.text = supporter == null ? "" : supporter.Name;
		selected.level.text = supporter == null ? "" : "Lv " + supporter.Level;
		selected.image.SetActive(supporter != null);
		for (int i = 0; i < selected.skillName.Length; i++)
		{
			selected.skillName[i].text = "";
			selected.skillEffect[i].text = "";
		}
		if (supporter != null)
		{
			RequestHelper.getSupporterSkillList(this, supporter.Id);
		}
	}

	public void onGetSupporterList(List<Supporter> list)
	{
		releaseSupporter();
		foreach (Supporter supporter in list)
		{
			UI_SupportItem.create(gameObject, parent, supporter);
		}
	}

	public void onGetSupporterListFailed()
	{
		CommonErrorHelper.showError(CommonErrorHelper.Type.NowNotAvalieble);
		HandleErrorSupporter(CommonErrorHelper.Type.NowNotAvalieble);
	}

	/// <summary>
	/// The same listener method is declared on UI_SupportItem, and each object receives only its
	/// own replies.
	/// </summary>
	public void onGetSupporterSkillList (List<SupporterSkill> list)
	{
		for (int i = 0; i < selected.skillName.Length && i < list.Count; i++)
		{
			selected.skillName[i].text = list[i].Name;
			selected.skillEffect[i].text = list[i].Description;
		}
	}

	public void onGetSupporterSkillListFailed()
	{
	}

	public void onClick_Supporter(Supporter supporter)
	{
		// 選んでいるサポーターをもう一度選ぶと外す
		selectSupporter(slectSupporter == supporter ? null : supporter);
	}

	/// <summary>
	/// 並び替え画面の表示.
	/// </summary>
	public void onClick_Sort()
	{
		sortSupporWindow.SetActive(true);
	}

	/// <summary>
	/// Receives the chosen sort type, and sortTypeLabel shows the active one.
	/// </summary>
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
		sortSupporWindow.SetActive(false);
		sortTypeLabel.text = sortType.ToString();
		SupporterGrid grid = parent.GetComponent<SupporterGrid>();
		if (grid != null)
		{
			grid.Type = sortType;
		}
	}

	public void onClick_SelectSupporter()
	{
		// 選択中のサポーターで出撃する
		onClick_MissionStart();
	}

	public void onClick_ReleaseSupporter()
	{
		selectSupporter(null);
	}

	/// <summary>
	/// onPress_Support, onRelease_Support and onLongPress_Support share the press state held in
	/// pressStartTime, isTap and pressNumber.
	/// </summary>
	public void onPress_Support ()
	{
		PressStartTime = DateTime.Now;
		IsTap = true;
	}

	public void onRelease_Support()
	{
		IsTap = false;
	}

	public void onLongPress_Support (Supporter supporter)
	{
		// 長押ししたサポーターの詳細
		SupporterData = supporter;
		gv.Instance.CheckSupporterData = supporter;
		gv.Instance.IsCheckSupporterData = true;
		MenuController.Instance.select(MenuController.Menu_Address_CharacterInfo);
	}

	/// <summary>
	/// Called every frame by Unity while the component is enabled.
	/// </summary>
	void Update ()
	{
		// 選んでいるサポーターを長押しし続けたら詳細へ
		if (isTap && slectSupporter != null && (DateTime.Now - pressStartTime).TotalSeconds >= ExecutePressTime)
		{
			IsTap = false;
			onLongPress_Support(slectSupporter);
		}
	}
	
	/// <summary>
	/// ミッションを開始する
	/// </summary>
	public void onClick_MissionStart ()
	{
		// 通信中は長押しの詳細を開かせない
		maskScreenCollider.SetActive(true);
		startMission();
	}

	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	
	private void startMission()
	{
		// イベントのミッションはイベントミッションIDも送る
		if (!string.IsNullOrEmpty(missionData.EventMissionId) && missionData.EventMissionId != Mission.Not_Event_Mission_Id)
		{
			StartMissionRequest.send(new StartMissionListener(this), missionData.Id, missionData.EventMissionId, slectSupporter);
			return;
		}
		StartMissionRequest.send(new StartMissionListener(this), missionData, slectSupporter);
	}
		
	public void onStartMission(StartMissionResponse res)
	{
		// 出撃するミッションとサポーターを残してチェイスへ
		gv.Instance.MissionData = missionData;
		gv.Instance.SupporterData = slectSupporter;
		gv.Instance.SelectedSupporterName = slectSupporter == null ? "" : slectSupporter.Name;
		Rebirth1.GM.cMissionData.Create(missionData);
		Rebirth1.GM.cBattleParam.MissionStart();
		changeScene("Chase");
	}

	/// <summary>
	/// The mission start failure carries an int error code, unlike the supporter list failures.
	/// </summary>
	public void onStartMissionFailed(int errorCode)
	{
		maskScreenCollider.SetActive(false);
		switch (errorCode)
		{
		case ErrorCode.Error_Stamina_Not_Enough:
			// ガソリン不足: ショップで回復するか選ばせる
			HandleSelect_s = handleSelect;
			MessageBox.show("Mission_GASOLINE_SHORTAGE", "Mission_GASOLINE_SHORTAGE_TO_SHOP", MessageBox.Kind.YesNo, HandleSelect_s);
			break;
		case ErrorCode.Error_Supporter_Unable_Sortie:
			HandleErrorSupporter_s = handleErrorSupporter;
			MessageBox.show("Mission_SUPPORTER_UNABLE_SORTIE", null, MessageBox.Kind.Ok, delegate { HandleErrorSupporter_s(CommonErrorHelper.Type.Retry); });
			break;
		default:
			HandleErrorMissionStart_s = handleErrorMissionStart;
			CommonErrorHelper.execute(errorCode, HandleErrorMissionStart_s);
			break;
		}
	}
	
	// ********************************************************
	// Deligate
	// ********************************************************

	#region 共通エラー処理

	private static CommonErrorHelper.CompleteHandler HandleErrorMissionStart_s;
	/// <summary>
	/// Static, so each handler is shared by every instance of this screen.
	/// </summary>
	private static CommonErrorHelper.CompleteHandler HandleErrorSupporter_s;

	private static void handleErrorMissionStart(CommonErrorHelper.Type type)
	{
		if (type == CommonErrorHelper.Type.Title)
		{
			FileManager.Instance.ChangeScene("Title");
		}
	}

	private static void handleErrorSupporter(CommonErrorHelper.Type type)
	{
		// 出撃できないサポーターは外して選び直させる
		UI_SupportSelect screen = MenuController.Instance.getMenu<UI_SupportSelect>(MenuController.Menu_Mission_SupportSelect);
		screen.selectSupporter(null);
		RequestHelper.getSupporterList(screen);
	}

	#endregion

	/// <summary>
	/// 手持ち不足時の確認選択肢
	/// 「はい」へ飛ぶ
	/// </summary>
	private static MessageBox.ClickEventHandler HandleSelect_s;

	/// <summary>
	/// 選択肢ボタン選択時
	/// </summary>
	private static void handleSelect(MessageBox.Selected selected)
	{
		if (selected == MessageBox.Selected.Yes)
		{
			MenuController.Instance.select(MenuController.Menu_Shop);
		}
	}

    /// <summary>
    /// Differs from the static handleErrorSupporter only by letter case. C# treats them as separate
    /// members, so check which one a delegate is built from.
    /// </summary>
    private void HandleErrorSupporter(CommonErrorHelper.Type type)
    {
        // 一覧が取れなければミッション選択へ戻る
        MenuController.Instance.back();
    }
}
