/*
 * Bike creation screen, a MenuContents that implements the PreComposition, CreateBike and GetItem
 * listeners. It shows the chosen UnlockBike's stats, success and cost values, with one material
 * object per material under materialParent. Material Items are fetched through the GetItem
 * listener, using an index and an in-progress flag. A direction object, a duration, a running flag
 * and a Stopwatch are kept for the creation effect started by startDirection and closed by
 * endDirection. Failures go to the CommonErrorHelper and MessageBox handlers.
 */
using Rebirth1.Common;
using Rebirth1.Model;
using Rebirth1.Network;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バイク作成
/// </summary>
public class UI_Custom_Bike_Create : MenuContents, PreCompositionListener.IEventListener, CreateBikeListener.IEventListener, GetItemListener.IEventListener {

    [SerializeField]
    private UISprite iconBg = null;

    [SerializeField]
    private GameObject icon = null;

    [SerializeField]
    private GameObject[] rarity = null;

    /// <summary>
    /// Hides the inherited UnityEngine.Object.name inside this class.
    /// </summary>
    [SerializeField]
    private UILabel name = null;
    
    [SerializeField]
    private UILabel level = null;
    
    [SerializeField]
    private UILabel hitPoint = null;
    
    [SerializeField]
    private UILabel acceleration = null;
    
    [SerializeField]
    private UILabel handling = null;
    
    [SerializeField]
    private UILabel defence = null;
    
    [SerializeField]
    private UILabel skill = null;

    /// <summary>
    /// Label for the success value, shown apart from the cost label below.
    /// </summary>
    [SerializeField]
    private UILabel successValue = null;
    
    [SerializeField]
    private UILabel costValue = null;

    /// <summary>
    /// Parent under which the material objects are placed.
    /// </summary>
    [SerializeField]
    private GameObject materialParent = null;
    
    // ボタンに合わせた位置に、表示を合わせる
    [SerializeField]
    private GameObject feverParent = null;

    /// <summary>
    /// No access modifier, so the field is private; it is null until a bike is set.
    /// </summary>
    UnlockBike SelectedBikeData = null;

    /// <summary>
    /// Starts as an empty list, not null, so it can be walked before any material exists.
    /// </summary>
    List<GameObject> mMaterialObjectList = new List<GameObject>();
    List<GameObject> MaterialObjectList {
        set {
        }
    }

    /// <summary>
    /// Starts at 0, the first material position.
    /// </summary>
    private int mGetMaterialIndex = 0;
    private int GetMaterialIndex {
        set {
        }
    }
    
    [SerializeField]
    private GameObject direction = null;
    
    /// <summary>
    /// Defaults to 0 in code; the inspector supplies the number of seconds.
    /// </summary>
    [SerializeField]
    private float directionSecond = 0f;
    
    /// <summary>
    /// Starts false, so no creation effect counts as running when the screen opens.
    /// </summary>
    private bool mIsRunDirection = false;
    private bool IsRunDirection {
	    set {
	    }
    }
    
    private GameObject mDirectionObject = null;
    private GameObject DirectionObject {
        set {
        }
    }
    
    /// <summary>
    /// System.Diagnostics.Stopwatch measures real elapsed time and ignores Time.timeScale; the
    /// field is null until one is created.
    /// </summary>
    private System.Diagnostics.Stopwatch mDirectionStopwatch = null;
    private System.Diagnostics.Stopwatch DirectionStopwatch {
        set {
        }
    }

	#region Material

	/// <summary>
	/// Starts false, meaning no material fetch is in progress.
	/// </summary>
	private bool mIsMaterialDataGetting = false;
	private bool IsMaterialDataGetting {
		set {
		}
	}

	#endregion Material
	
	#region Use MenuContens Parameter

	/// <summary>
	/// Entry point when the menu opens; it receives the completion handler from MenuContents.
	/// </summary>
	public override void onEnter(MenuContents.CompleteEventHandler handler) {
	}
	
	#endregion
	
	// 作成前情報(ここから色々な画面に飛ぶ)
	private void preComposition() {
	}
	
	/// <summary>
	/// Exit point when the menu closes, also given a completion handler.
	/// </summary>
	public override void onLeave(MenuContents.CompleteEventHandler handler) {
	}

	/// バイク情報
	public void setData(UnlockBike unlockBike) {
	}

	/// <summary>
	/// Unity calls this once per frame while the component is enabled.
	/// </summary>
	void Update() {
	}
	
	// サーバから結果を受け取る.
	public void onGetItem(Item response) {
	}
	
	// サーバから値を受け取ることが出来ませんでした.
	public void onGetItemFailed() {
	}

	// PreCompositionレスポンス.
	public void onPreComposition(PreCompositionResponse response) {
	}

	// 作成前情報. 取得に失敗したら
	public void onPreCompositionFailed(int errorCode) {
	}
	
	// 表示物生成
	private void createCommonObject() {
	}

	/// <summary>
	/// 作成実行ボタンタップ
	/// </summary>
	public void onClick_Execute(){
	}
	
	// 実際に作成
	private void createNewBike() {
	}

	/// <summary>
	/// 素材アイコンタップ
	/// </summary>
	/// <param name="selectedMaterial">
	/// 選択した素材
	/// </param>
	public void onClick_MaterialIcon(Item selectedMaterial){
	}
	
	// バイク作成レスポンス
	public void onCreateBike(CreateBikeResponse response){
	}
	
	// 演出
	private void startDirection(CreateBikeResponse response){
	}
	
	// 演出終了
	private void endDirection(){
	}

	// バイク作成で失敗
	public void onCreateBikeFailed(int errorCode){
	}
	
	/// <summary>
	/// 戻るボタンイベント
	/// </summary>
	public void onClick_Back(){
	}
	
	// かけらゲージ溜まる
	public void onChargeFeverGauge(int greatSuccessProb) {
	}
	
	/// <summary>
	/// Instance handler for a CommonErrorHelper.Type, so it can reach the screen's state.
	/// </summary>
	private void onCommonError(CommonErrorHelper.Type type) {
    }
	
	/// <summary>
	/// Receives a MessageBox.Selected choice, not a CommonErrorHelper.Type like the handlers beside
	/// it.
	/// </summary>
	private void ConditionalCommonError( MessageBox.Selected selected ) {
	}

    /// <summary>
    /// Another CommonErrorHelper.Type handler, kept separate from onCommonError.
    /// </summary>
    private void onCommonErrorLoadStage(CommonErrorHelper.Type type) {
    }
}
