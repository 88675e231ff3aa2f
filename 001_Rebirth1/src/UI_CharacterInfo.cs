/*
 * Support character info screen, built as a MenuContents. It implements five server listener
 * interfaces, each with a success and a failure callback: talk list, skill list, talking to the
 * supporter, single supporter, and open skill list. The current Supporter, whether a talk is
 * allowed, whether time values should refresh, and a result text are kept as private
 * auto-properties. Skill, talk and result panels and the talk and result-confirm buttons are bound
 * in the inspector. The handlers at the end are callbacks shaped for CommonErrorHelper.Type and
 * MessageBox.Selected.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_CharacterInfo : MenuContents, Rebirth1.Network.GetSupporterTalkListListener.IEventListener,
    Rebirth1.Network.GetSupporterSkillListListener.IEventListener, Rebirth1.Network.TalkSupporterListener.IEventListener,
    Rebirth1.Network.GetSupporterListener.IEventListener, Rebirth1.Network.GetSupporterOpenSkillListListener.IEventListener {
    [SerializeField]
	private GameObject characterName = null;

	[SerializeField]
	private GameObject characterLevel = null;

	[SerializeField]
	private GameObject characterSprite = null;

	[SerializeField]
	private GameObject balloon = null;

	/// <summary>
	/// Skill objects in inspector order; null until the inspector assigns the array.
	/// </summary>
	[SerializeField]
	private GameObject[] supportSkill = null;

	/// <summary>
	/// Sprite objects for the skills, a separate array whose length the inspector decides.
	/// </summary>
	[SerializeField]
	private GameObject[] supportSkillSprite = null;

	[SerializeField]
	private GameObject nextSortieTime = null;

	[SerializeField]
	private GameObject nextTalkTime = null;
	
	[SerializeField]
	private GameObject ap = null;
	
	[SerializeField]
	private GameObject labelTalkButton = null;
	
	[SerializeField]
	private GameObject NextLevel = null;
	
	/// <summary>
	/// Talk result display object, apart from the resultInfo panel below.
	/// </summary>
	[SerializeField]
	private GameObject talkResult = null;

    [SerializeField]
    private GameObject skillInfo = null;

    [SerializeField]
    private GameObject talkInfo = null;

    [SerializeField]
    private GameObject resultInfo = null;

    /// <summary>
    /// Held as a UIButton rather than a GameObject so setEnableButton can take it directly.
    /// </summary>
    [SerializeField]
    private UIButton talkButton = null;

    [SerializeField]
    private UIButton resultConfirmButton = null;
    /// <summary>
    /// Null until a Supporter is assigned, so readers must allow for null before data arrives.
    /// </summary>
    private Rebirth1.Model.Supporter SupporterData { set; get; }
    /// <summary>
    /// Auto-property defaulting to false, so talking counts as not allowed until it is set.
    /// </summary>
    private bool IsCanTalk { set; get; }
    /// <summary>
    /// Defaults to false.
    /// </summary>
    private bool IsUpdateTimeValue { set; get; }
    /// <summary>
    /// Null until a result text is stored.
    /// </summary>
    private string ResultText { set; get; }
	
	// ========================================================================
	// 関数
	// ========================================================================

	//--------------------------------------------
	// 初期化
	//--------------------------------------------
	public override void onEnter(MenuContents.CompleteEventHandler handler) {
    }

    /// <summary>
    /// Unity calls this once per frame while the component is enabled.
    /// </summary>
    private void Update() {
	}

	/// <summary>
	/// Takes the Supporter whose data fills the screen.
	/// </summary>
	private void setData( Rebirth1.Model.Supporter supporter ) {
    }

    // 経験スキル一覧データ取得完了通知を受け取ります
    // またはサーバデータから取得したスキル開放データが反映されて空の場合になった際にも通知を受け取ります
    public void onGetSupporterSkillList( System.Collections.Generic.List<Rebirth1.Model.SupporterSkill> list ) {
    }

    // 経験スキル一覧データ取得失敗通知を受け取ります
    public void onGetSupporterSkillListFailed() {
    }
    
    // サポーターの会話一覧データ取得完了通知を受け取ります
    // またはサーバデータから取得した会話開放データが反映されて空の場合になってしまった際にも通知を受け取ります
    public void onGetSupporterTalkList( System.Collections.Generic.List<Rebirth1.Model.SupporterTalk> list ) {
    }

    // サポーターの会話一覧データ取得失敗通知を受け取ります
    public void onGetSupporterTalkListFailed() {
    }
    
    // 次の出撃登場時間と自分の話しかけた時間更新処理
    private void updateTimeValue() {
    }
    
    /// <summary>
    /// Takes the target button and the wanted state, so both talkButton and resultConfirmButton can
    /// go through it.
    /// </summary>
    private void setEnableButton( UIButton button, bool enable ) {
    }
	
	//--------------------------------------------
	// ボタン系
	//--------------------------------------------
	
	/// <summary>
	/// 戻る
	/// </summary>
	public void onClick_Back() {
	}
	
	/// <summary>
	/// 経験スキル
	/// </summary>
	public void onClick_SupportSkillList() {
	}
	
	/// <summary>
	/// おはなし一覧
	/// </summary>
	public void onClick_AchievementList() {
	}

	// おはなしを聞く
	public void onClick_Talk() {
	}

    #region TalkSupporter

    // サポーターとの会話リクエスト
    private void talkSupporter() {
    }

    // サポーターと会話のデータ取得完了通知を受け取ります
    public void onTalkSupporter( Rebirth1.Network.TalkSupporterResponse response ) {
    }

    // サポーターと会話のデータ取得失敗通知
    public void onTalkSupporterFailed( int errorCode ) {
    }

    // サポーター単体取得
    public void onGetSupporter( Rebirth1.Model.Supporter data ) {
    }

    // サポーター単体取得失敗
    public void onGetSupporterFailed() {
    }

    /// <summary>
    /// Takes a Supporter, the same type onGetSupporter receives.
    /// </summary>
    private void setResultData( Rebirth1.Model.Supporter supporter ) {
    }

    /// <summary>
    /// Receives the same List&lt;SupporterSkill&gt; type as the skill list callback, but through
    /// the open skill list listener.
    /// </summary>
    public void onGetSupporterOpenSkillList( List<Rebirth1.Model.SupporterSkill> list ) {
    }

    /// <summary>
    /// Failure callback of the open skill list listener; it takes no error code.
    /// </summary>
    public void onGetSupporterOpenSkillListFailed() {
    }

    // 結果のOKボタン処理
    public void onClick_ResultConfirm() {
    }

    #endregion TalkSupporter

    #region トーク開放系のエラー表示

    /// <summary>
    /// Static, so it cannot touch this screen's fields; it only receives the
    /// CommonErrorHelper.Type.
    /// </summary>
    private static void onPositiveClickInfo( CommonErrorHelper.Type type ) { }

    private static void onPositiveClickInfo1( CommonErrorHelper.Type type ) { }

    /// <summary>
    /// Instance method, unlike the static handlers around it, so it can reach the screen's state;
    /// it receives the MessageBox.Selected choice.
    /// </summary>
    private void onSelectedMessageBox( MessageBox.Selected selected ) { }

    /// <summary>
    /// Also an instance method taking a CommonErrorHelper.Type.
    /// </summary>
    private void InfoCompleteHandle( CommonErrorHelper.Type type ) { }

    /// <summary>
    /// Static, with the same signature as the other CommonErrorHelper handlers.
    /// </summary>
    private static void onPositiveClickKakotans( CommonErrorHelper.Type type ) { }

    private static void onPositiveClickKakotansInfoError( CommonErrorHelper.Type type ) { }

    #endregion トーク開放系のエラー表示
}
