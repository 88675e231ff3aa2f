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
			mSelectedBikeData = value;
		}
	}
	
	/// <summary>
	/// Starts as an empty list, not null.
	/// </summary>
	List<GameObject> mMaterialObjectList = new List<GameObject>();
	List<GameObject> MaterialObjectList {
		set {
			mMaterialObjectList = value;
		}
	}

	/// <summary>
	/// Starts at 0, the first material position.
	/// </summary>
	private int mGetMaterialIndex = 0;
	private int GetMaterialIndex {
		set {
			mGetMaterialIndex = value;
		}
	}
	
	#region Material
	
	/// <summary>
	/// Starts false, meaning no material fetch is in progress.
	/// </summary>
	private bool mIsMaterialDataGetting = false;
	private bool IsMaterialDataGetting {
		set {
			mIsMaterialDataGetting = value;
		}
	}
	
	#endregion Material
	
	#endregion

	#region Use MenuContens Parameter

	/// <summary>
	/// Entry point when the menu opens, given a completion handler.
	/// </summary>
	public override void onEnter(MenuContents.CompleteEventHandler handler) {
		if (mSelectedBikeData == null) {
			MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
			return;
		}
		createCommonObject();
		name.text = mSelectedBikeData.Name;
		level.text = mSelectedBikeData.Level + " / " + mSelectedBikeData.LimitLevel;
		hitPoint.text = mSelectedBikeData.HitPoint.ToString();
		acceleration.text = mSelectedBikeData.Acceleration.ToString();
		handling.text = mSelectedBikeData.Handling.ToString();
		defence.text = mSelectedBikeData.Defence.ToString();
		skill.text = mSelectedBikeData.SkillName;
		isEquip.SetActive(mSelectedBikeData.Equipped);
		isProtect.SetActive(mSelectedBikeData.Protected);
		isNew.SetActive(mSelectedBikeData.IsNew);
		MenuHelper.setRarity(rarity, mSelectedBikeData.Rarity);
		preComposition();
		handler();
	}

	/// <summary>
	/// Exit point when the menu closes, given a completion handler.
	/// </summary>
	public override void onLeave(MenuContents.CompleteEventHandler handler) {
		destroyAllChilds(materialParent);
		MaterialObjectList = new List<GameObject>();
		handler();
	}
	
	#endregion
	
	/// <summary>
	/// Private step that sits beside onPreComposition and onPreCompositionFailed, which receive the
	/// PreComposition response or error code.
	/// </summary>
	private void preComposition() {
		PreCompositionRequest.send(new PreCompositionListener(this), mSelectedBikeData.Id, (int)GameEnum.CustomCategory.Bike, (int)GameEnum.CustomExecuteType.None, null);
	}
	
	/// <summary>
	/// Takes a Bike, unlike the creation screen, which takes an UnlockBike.
	/// </summary>
	public void setData(Bike bike) {
		SelectedBikeData = bike;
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
		successValue.text = UICommon.PreCompositionResult.GreatSuccessProb + "%";
		onChargeFeverGauge(UICommon.PreCompositionResult.GreatSuccessProb);
	}

	/// <summary>
	/// Receives an int error code, unlike onGetItemFailed, which gets none.
	/// </summary>
	public void onPreCompositionFailed(int errorCode) {
		CommonErrorHelper.execute(errorCode, onCommonErrorLoadStage);
	}
	
	// 表示物生成
	private void createCommonObject() {
		destroyAllChilds(feverParent);
	}
	
	/// <summary>
	/// 作成実行ボタンタップ
	/// </summary>
	public void onClick_Execute() {
		DecomposeBike();
	}
	
	/// <summary>
	/// 分解要求
	/// </summary>
	private void DecomposeBike() {
		DecomposeBikeRequest.send(new DecomposeBikeListener(this), mSelectedBikeData);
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
		UI_Custom_Bike_ResultDecomposition result = MenuController.Instance.getMenu<UI_Custom_Bike_ResultDecomposition>(MenuController.Menu_Custom_Bike_ResultDecomposition);
		result.DecomposedBike = mSelectedBikeData;
		result.ResultMaterials = response.Materials;
		SelectedBikeData = null;
		MenuController.Instance.select(MenuController.Menu_Custom_Bike_ResultDecomposition);
	}
	
	// バイク分解で失敗
	public void onDecomposeBikeFailed(int errorCode) {
		CommonErrorHelper.execute(errorCode, onCommonError);
	}
	
	/// <summary>
	/// 戻るボタンイベント
	/// </summary>
	public void onClick_Back() {
		MenuController.Instance.back();
	}
	
	#region FeverGauge

	// かけらゲージ溜まる
	public void onChargeFeverGauge(int greatSuccessProb) {
		destroyAllChilds(feverParent);
		for (int i = 0; i < greatSuccessProb; i++) {
			NGUITools.AddChild(feverParent, Resources.Load<GameObject>(Constants.ResourcePath.UI_FEVER_GAUGE_PREFAB));
		}
	}

	#endregion
	
	#region CommonError
	
	/// <summary>
	/// Instance handler for a CommonErrorHelper.Type.
	/// </summary>
	private void onCommonError(CommonErrorHelper.Type type) {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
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
        MenuController.Instance.back();
    }
	
	#endregion
}
