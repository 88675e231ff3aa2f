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
        resultInfo.SetActive( false );
        skillInfo.SetActive( true );
        talkInfo.SetActive( true );
        setData( SupporterData );
        Rebirth1.Network.RequestHelper.getSupporterSkillList( this, SupporterData.Id );
        base.onEnter( handler );
    }

    /// <summary>
    /// Unity calls this once per frame while the component is enabled.
    /// </summary>
    private void Update() {
        if( IsUpdateTimeValue ) {
            updateTimeValue();
        }
	}

	/// <summary>
	/// Takes the Supporter whose data fills the screen. The address screen hands it over before it
	/// opens this one.
	/// </summary>
	public void setData( Rebirth1.Model.Supporter supporter ) {
        SupporterData = supporter;
        TextUtil.setLabelText( characterName, supporter.Name );
        TextUtil.setLabelText( characterLevel, "Lv " + supporter.Level );
        TextUtil.setLabelText( NextLevel, supporter.TalkCountUntilLevelUp.ToString() );
        TextUtil.setLabelText( ap, supporter.TalkAP.ToString() );
        // 話しかけるには AP がいる
        IsCanTalk = gv.Instance.My.AP >= supporter.TalkAP;
        setEnableButton( talkButton, IsCanTalk );
        IsUpdateTimeValue = true;
        updateTimeValue();
        Rebirth1.Network.RequestHelper.getSupporterTalkList( this, supporter.Id, supporter.Level, default( GameEnum.SupporterTalkState ) );
    }

    // 経験スキル一覧データ取得完了通知を受け取ります
    // またはサーバデータから取得したスキル開放データが反映されて空の場合になった際にも通知を受け取ります
    public void onGetSupporterSkillList( System.Collections.Generic.List<Rebirth1.Model.SupporterSkill> list ) {
        for( int i = 0; i < supportSkill.Length; i++ ) {
            TextUtil.setLabelText( supportSkill[i], i < list.Count ? list[i].Name : "" );
        }
    }

    // 経験スキル一覧データ取得失敗通知を受け取ります
    public void onGetSupporterSkillListFailed() {
        CommonErrorHelper.execute( Rebirth1.Network.ErrorCode.Error_Data_Get_Failed, onPositiveClickInfo );
    }
    
    // サポーターの会話一覧データ取得完了通知を受け取ります
    // またはサーバデータから取得した会話開放データが反映されて空の場合になってしまった際にも通知を受け取ります
    public void onGetSupporterTalkList( System.Collections.Generic.List<Rebirth1.Model.SupporterTalk> list ) {
        // 今の親密度でいちばん新しいおはなし
        TextUtil.setLabelText( balloon, list.Count > 0 ? list[list.Count - 1].Message : "" );
    }

    // サポーターの会話一覧データ取得失敗通知を受け取ります
    public void onGetSupporterTalkListFailed() {
        CommonErrorHelper.execute( Rebirth1.Network.ErrorCode.Error_Data_Get_Failed, onPositiveClickInfo1 );
    }
    
    // 次の出撃登場時間と自分の話しかけた時間更新処理
    private void updateTimeValue() {
        System.TimeSpan sortie = SupporterData.SortieTime - System.DateTime.Now;
        System.TimeSpan talk = SupporterData.TalkTime + SupporterData.TalkRecoverySpan - System.DateTime.Now;
        TextUtil.setLabelText( nextSortieTime, sortie > System.TimeSpan.Zero ? sortie.ToString( @"hh\:mm\:ss" ) : "" );
        TextUtil.setLabelText( nextTalkTime, talk > System.TimeSpan.Zero ? talk.ToString( @"hh\:mm\:ss" ) : "" );
        IsUpdateTimeValue = sortie > System.TimeSpan.Zero || talk > System.TimeSpan.Zero;
    }
    
    /// <summary>
    /// Takes the target button and the wanted state, so both talkButton and resultConfirmButton can
    /// go through it.
    /// </summary>
    private void setEnableButton( UIButton button, bool enable ) {
        button.enabled = enable;
    }
	
	//--------------------------------------------
	// ボタン系
	//--------------------------------------------
	
	/// <summary>
	/// 戻る
	/// </summary>
	public void onClick_Back() {
        MenuController.Instance.back();
	}
	
	/// <summary>
	/// 経験スキル
	/// </summary>
	public void onClick_SupportSkillList() {
        MenuController.Instance.getMenu<UI_SkillList>( MenuController.Menu_Address_SkillList ).SelectedSupporter = SupporterData;
        MenuController.Instance.select( MenuController.Menu_Address_SkillList );
	}
	
	/// <summary>
	/// おはなし一覧
	/// </summary>
	public void onClick_AchievementList() {
        MenuController.Instance.select( MenuController.Menu_Others_AchievementList );
	}

	// おはなしを聞く
	public void onClick_Talk() {
        if( !IsCanTalk ) {
            MessageBox.create( RebirthUtil.getLocalizedMessage( "SupporterTalkNotEnoughAP" ) );
            return;
        }
        talkSupporter();
	}

    #region TalkSupporter

    // サポーターとの会話リクエスト
    private void talkSupporter() {
        setEnableButton( talkButton, false );
        TalkSupporterRequest.send( new Rebirth1.Network.TalkSupporterListener( this ), SupporterData );
    }

    // サポーターと会話のデータ取得完了通知を受け取ります
    public void onTalkSupporter( Rebirth1.Network.TalkSupporterResponse response ) {
        gv.Instance.My.AP -= SupporterData.TalkAP;
        // 話したあとのサポーターを取り直して結果を出す
        Rebirth1.Network.RequestHelper.getSupporter( this, SupporterData.Id );
    }

    // サポーターと会話のデータ取得失敗通知
    public void onTalkSupporterFailed( int errorCode ) {
        setEnableButton( talkButton, IsCanTalk );
        CommonErrorHelper.execute( errorCode, InfoCompleteHandle );
    }

    // サポーター単体取得
    public void onGetSupporter( Rebirth1.Model.Supporter data ) {
        long beforeLevel = SupporterData.Level;
        setData( data );
        setResultData( data );
        // 親密度が上がったら新しく開いたスキルも出す
        if( data.Level > beforeLevel ) {
            Rebirth1.Network.RequestHelper.getSupporterOpenSkillList( this, data.Id, data.Level );
            Rebirth1.Network.RequestHelper.getSupporterSkillList( this, data.Id );
        }
    }

    // サポーター単体取得失敗
    public void onGetSupporterFailed() {
        CommonErrorHelper.execute( Rebirth1.Network.ErrorCode.Error_Data_Get_Failed, onPositiveClickKakotans );
    }

    /// <summary>
    /// Takes a Supporter, the same type onGetSupporter receives.
    /// </summary>
    private void setResultData( Rebirth1.Model.Supporter supporter ) {
        ResultText = supporter.Name + " Lv " + supporter.Level;
        TextUtil.setLabelText( talkResult, ResultText );
        resultInfo.SetActive( true );
        setEnableButton( resultConfirmButton, true );
    }

    /// <summary>
    /// Receives the same List&lt;SupporterSkill&gt; type as the skill list callback, but through
    /// the open skill list listener.
    /// </summary>
    public void onGetSupporterOpenSkillList( List<Rebirth1.Model.SupporterSkill> list ) {
        foreach( Rebirth1.Model.SupporterSkill skill in list ) {
            ResultText += "\n" + skill.Name;
        }
        TextUtil.setLabelText( talkResult, ResultText );
    }

    /// <summary>
    /// Failure callback of the open skill list listener; it takes no error code.
    /// </summary>
    public void onGetSupporterOpenSkillListFailed() {
        CommonErrorHelper.execute( Rebirth1.Network.ErrorCode.Error_Data_Get_Failed, onPositiveClickKakotansInfoError );
    }

    // 結果のOKボタン処理
    public void onClick_ResultConfirm() {
        resultInfo.SetActive( false );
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
