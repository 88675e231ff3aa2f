/*
 * Bike breakdown screen, a MenuContents implementing the PreComposition, DecomposeBike and GetItem
 * listeners. It shows the chosen Bike with its equip, protect and new marks, rarity, stats and
 * success value. Its material objects sit under materialParent and are fetched as Items, using an
 * index and an in-progress flag. A tap on execute leads to DecomposeBike, whose server response or
 * error code comes back through the listener. It mirrors the creation screen's fields but has no
 * cost label.
 */
using Rebirth1.Model;
using Rebirth1.Network;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バイク分解
/// </summary>
public class UI_Custom_Bike_Decomposition : MenuContents, PreCompositionListener.IEventListener, DecomposeBikeListener.IEventListener, GetItemListener.IEventListener {
	
	// 画面表示用情報
	[SerializeField]
	private UISprite iconBg = null;
	
	/// <summary>
	/// Icon object, set apart from the background sprite above.
	/// </summary>
	[SerializeField]
	private GameObject icon = null;
	
	[SerializeField]
	private GameObject isEquip = null;
	
	[SerializeField]
	private GameObject isProtect = null;
	
	[SerializeField]
	private GameObject isNew = null;
	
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
	
	[SerializeField]
	private UILabel successValue = null;
	
	[SerializeField]
	private GameObject materialParent = null;
	
	// ボタンに合わせた位置に、表示を合わせる
	[SerializeField]
	private GameObject feverParent = null;

	#region Property
	
	// 通信用バイク情報
	Bike mSelectedBikeData = null;
	/// <summary>
	/// Setter only; the bike is kept in mSelectedBikeData, which has no modifier, so it is private
	/// and starts null.
	/// </summary>
	Bike SelectedBikeData {
		set {
		}
	}
	
	/// <summary>
	/// Starts as an empty list, not null.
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
	
	#endregion

	#region Use MenuContens Parameter

	/// <summary>
	/// Entry point when the menu opens, given a completion handler.
	/// </summary>
	public override void onEnter(MenuContents.CompleteEventHandler handler) {
	}

	/// <summary>
	/// Exit point when the menu closes, given a completion handler.
	/// </summary>
	public override void onLeave(MenuContents.CompleteEventHandler handler) {
	}
	
	#endregion
	
	/// <summary>
	/// Private step that sits beside onPreComposition and onPreCompositionFailed, which receive the
	/// PreComposition response or error code.
	/// </summary>
	private void preComposition() {
	}
	
	/// <summary>
	/// Takes a Bike, unlike the creation screen, which takes an UnlockBike.
	/// </summary>
	public void setData(Bike bike) {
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

	/// <summary>
	/// Receives an int error code, unlike onGetItemFailed, which gets none.
	/// </summary>
	public void onPreCompositionFailed(int errorCode) {
	}
	
	// 表示物生成
	private void createCommonObject() {
	}
	
	/// <summary>
	/// 作成実行ボタンタップ
	/// </summary>
	public void onClick_Execute() {
	}
	
	/// <summary>
	/// 分解要求
	/// </summary>
	private void DecomposeBike() {
	}
    
	/// <summary>
	/// 素材アイコンタップ
	/// </summary>
	/// <param name="selectedMaterial">
	/// 選択した素材
	/// </param>
	public void onClick_MaterialIcon(Item selectedMaterial) {
	}
	
	// バイク分解レスポンス
	public void onDecomposeBike(DecomposeBikeResponse response) {
	}
	
	// バイク分解で失敗
	public void onDecomposeBikeFailed(int errorCode) {
	}
	
	/// <summary>
	/// 戻るボタンイベント
	/// </summary>
	public void onClick_Back() {
	}
	
	#region FeverGauge

	// かけらゲージ溜まる
	public void onChargeFeverGauge(int greatSuccessProb) {
	}

	#endregion
	
	#region CommonError
	
	/// <summary>
	/// Instance handler for a CommonErrorHelper.Type.
	/// </summary>
	private void onCommonError(CommonErrorHelper.Type type) {
    }
	
	/// <summary>
	/// Receives a MessageBox.Selected choice rather than an error type.
	/// </summary>
	private void ConditionalCommonError( MessageBox.Selected selected ) {
	}
	
    /// <summary>
    /// A separate CommonErrorHelper.Type handler, kept apart from onCommonError.
    /// </summary>
    private void onCommonErrorLoadStage(CommonErrorHelper.Type type) {
    }
	
	#endregion
}
