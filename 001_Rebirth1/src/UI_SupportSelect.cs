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
		}
	}
	
	private int pressNumber;                        // いくつめか
	private int PressNumber
	{
		set
		{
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
		}
	}
	
	private bool isTap;                             // タップしているか？
	private bool IsTap
	{
		set
		{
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
		}
	}
	
	private Supporter supporterData;				// 属性からの呼び出し
	private Supporter SupporterData
	{
		set
		{
		}
	}
	
	// ********************************************************
	// MonoBehaviour
	// ********************************************************

    public override void onEnter(CompleteEventHandler handler)
	{
	}

	public override void onLeave(CompleteEventHandler handler)
	{
	}

	/// <summary>
	/// Unity calls this when the object is destroyed, including on scene unload, whether or not
	/// onLeave ran first.
	/// </summary>
	void OnDestroy()
	{
	}

	/// <summary>
	/// 所持サポーター一覧を削除する。
	/// </summary>
	void releaseSupporter()
	{
	}
		
	/// <summary>
	/// サポーターをセットする。
	/// </summary>
	private void selectSupporter(Supporter supporter)
	{
	}

	public void onGetSupporterList(List<Supporter> list)
	{
	}

	public void onGetSupporterListFailed()
	{
	}

	/// <summary>
	/// The same listener method is declared on UI_SupportItem, and each object receives only its
	/// own replies.
	/// </summary>
	public void onGetSupporterSkillList (List<SupporterSkill> list)
	{
	}

	public void onGetSupporterSkillListFailed()
	{
	}

	public void onClick_Supporter(Supporter supporter)
	{
	}

	/// <summary>
	/// 並び替え画面の表示.
	/// </summary>
	public void onClick_Sort()
	{
	}

	/// <summary>
	/// Receives the chosen sort type, and sortTypeLabel shows the active one.
	/// </summary>
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}

	public void onClick_SelectSupporter()
	{
	}

	public void onClick_ReleaseSupporter()
	{
	}

	/// <summary>
	/// onPress_Support, onRelease_Support and onLongPress_Support share the press state held in
	/// pressStartTime, isTap and pressNumber.
	/// </summary>
	public void onPress_Support ()
	{
	}

	public void onRelease_Support()
	{
	}

	public void onLongPress_Support (Supporter supporter)
	{
	}

	/// <summary>
	/// Called every frame by Unity while the component is enabled.
	/// </summary>
	void Update ()
	{
	}
	
	/// <summary>
	/// ミッションを開始する
	/// </summary>
	public void onClick_MissionStart ()
	{
	}

	public void onClick_Back()
	{
	}
	
	private void startMission()
	{
	}
		
	public void onStartMission(StartMissionResponse res)
	{
	}

	/// <summary>
	/// The mission start failure carries an int error code, unlike the supporter list failures.
	/// </summary>
	public void onStartMissionFailed(int errorCode)
	{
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
	}

	private static void handleErrorSupporter(CommonErrorHelper.Type type)
	{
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
	}

    /// <summary>
    /// Differs from the static handleErrorSupporter only by letter case. C# treats them as separate
    /// members, so check which one a delegate is built from.
    /// </summary>
    private void HandleErrorSupporter(CommonErrorHelper.Type type)
    {
    }
}
