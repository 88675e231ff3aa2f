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

    // 素材ごとの所持数
    List<long> mHeldCounts = new List<long>();

    /// <summary>
    /// Starts as an empty list, not null, so it can be walked before any material exists.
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
	    	mIsRunDirection = value;
	    }
    }
    
    private GameObject mDirectionObject = null;
    private GameObject DirectionObject {
        set {
            mDirectionObject = value;
        }
    }
    
    /// <summary>
    /// System.Diagnostics.Stopwatch measures real elapsed time and ignores Time.timeScale; the
    /// field is null until one is created.
    /// </summary>
    private System.Diagnostics.Stopwatch mDirectionStopwatch = null;
    private System.Diagnostics.Stopwatch DirectionStopwatch {
        set {
            mDirectionStopwatch = value;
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
	
	#region Use MenuContens Parameter

	/// <summary>
	/// Entry point when the menu opens; it receives the completion handler from MenuContents.
	/// </summary>
	public override void onEnter(MenuContents.CompleteEventHandler handler) {
		if (SelectedBikeData == null) {
			MenuController.Instance.back();
			return;
		}
		createCommonObject();
		name.text = SelectedBikeData.Name;
		hitPoint.text = SelectedBikeData.HitPoint.ToString();
		acceleration.text = SelectedBikeData.Acceleration.ToString();
		handling.text = SelectedBikeData.Handling.ToString();
		defence.text = SelectedBikeData.Defence.ToString();
		costValue.text = SelectedBikeData.CreateCost.ToString();
		MenuHelper.setRarity(rarity, SelectedBikeData.Rarity);
		preComposition();
		handler();
	}
	
	#endregion
	
	// 作成前情報(ここから色々な画面に飛ぶ)
	private void preComposition() {
		PreCompositionRequest.send(new PreCompositionListener(this), SelectedBikeData.Id, (int)GameEnum.CustomCategory.Bike, (int)GameEnum.CustomExecuteType.Create, null);
	}
	
	/// <summary>
	/// Exit point when the menu closes, also given a completion handler.
	/// </summary>
	public override void onLeave(MenuContents.CompleteEventHandler handler) {
		destroyAllChilds(feverParent);
		if (mDirectionObject != null) {
			Destroy(mDirectionObject);
		}
		IsRunDirection = false;
		handler();
	}

	/// バイク情報
	public void setData(UnlockBike unlockBike) {
		SelectedBikeData = unlockBike;
	}

	/// <summary>
	/// Unity calls this once per frame while the component is enabled.
	/// </summary>
	void Update() {
		if (mIsRunDirection && mDirectionStopwatch.ElapsedMilliseconds > directionSecond * 1000) {
			endDirection();
		}
	}
	
	// サーバから結果を受け取る.
	public void onGetItem(Item response) {
		mHeldCounts.Add(response.Count);
		GetMaterialIndex = mGetMaterialIndex + 1;
		getMaterialData();
	}
	
	// サーバから値を受け取ることが出来ませんでした.
	public void onGetItemFailed() {
		IsMaterialDataGetting = false;
		CommonErrorHelper.execute(ErrorCode.Error_Item_Not_Exists, onCommonError);
	}

	// PreCompositionレスポンス.
	public void onPreComposition(PreCompositionResponse response) {
		destroyAllChilds(materialParent);
		MaterialObjectList = new List<GameObject>();
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_BIKE_CREATE_MATERIAL_ITEM_PREFAB);
		foreach (UnlockBike.CreateMaterial material in SelectedBikeData.Materials) {
			GameObject slot = NGUITools.AddChild(materialParent, prefab);
			slot.GetComponent<UI_BikeCreateMaterialItem>().setData(material.AssetName, material.Count);
			mMaterialObjectList.Add(slot);
		}
		mHeldCounts = new List<long>();
		GetMaterialIndex = 0;
		IsMaterialDataGetting = true;
		getMaterialData();
		successValue.text = UICommon.PreCompositionResult.GreatSuccessProb + "%";
		onChargeFeverGauge(UICommon.PreCompositionResult.GreatSuccessProb);
	}

	// 作成前情報. 取得に失敗したら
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
	public void onClick_Execute(){
		// 所持金が足りなければ確認だけ出す
		if (gv.Instance.My.Gil < SelectedBikeData.CreateCost) {
			CommonErrorHelper.execute(ErrorCode.Error_Gil_Not_Enough, onCommonError);
			return;
		}
		if (!isEnoughMaterials()) {
			MessageBox.show(Message.SHOP_LIMITOVER, Message.SHOP_LIMITOVER_DESCRIPTION, MessageBox.Kind.YesNo, ConditionalCommonError);
			return;
		}
		createNewBike();
	}
	
	// 素材の所持数を順に取得
	private void getMaterialData() {
		if (mGetMaterialIndex >= SelectedBikeData.Materials.Length) {
			IsMaterialDataGetting = false;
			return;
		}
		RequestHelper.getItem(this, SelectedBikeData.Materials[mGetMaterialIndex].MaterialId);
	}

	// 素材が足りているか
	private bool isEnoughMaterials() {
		if (mIsMaterialDataGetting) {
			return false;
		}
		for (int i = 0; i < SelectedBikeData.Materials.Length; i++) {
			if (mHeldCounts[i] < SelectedBikeData.Materials[i].Count) {
				return false;
			}
		}
		return true;
	}

	// 実際に作成
	private void createNewBike() {
		CreateBikeRequest.send(new CreateBikeListener(this), SelectedBikeData);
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
		startDirection(response);
	}
	
	// 演出
	private void startDirection(CreateBikeResponse response){
		MenuController.Instance.getMenu<UI_Custom_Bike_ResultCreate>(MenuController.Menu_Custom_Bike_ResultCreate).setData(response.Result);
		IsRunDirection = true;
		DirectionStopwatch = System.Diagnostics.Stopwatch.StartNew();
	}
	
	// 演出終了
	private void endDirection(){
		IsRunDirection = false;
		MenuController.Instance.select(MenuController.Menu_Custom_Bike_ResultCreate);
	}

	// バイク作成で失敗
	public void onCreateBikeFailed(int errorCode){
		CommonErrorHelper.execute(errorCode, onCommonError);
	}
	
	/// <summary>
	/// 戻るボタンイベント
	/// </summary>
	public void onClick_Back(){
		MenuController.Instance.back();
	}
	
	// かけらゲージ溜まる
	public void onChargeFeverGauge(int greatSuccessProb) {
		destroyAllChilds(feverParent);
		for (int i = 0; i < greatSuccessProb; i++) {
			NGUITools.AddChild(feverParent, Resources.Load<GameObject>(Constants.ResourcePath.UI_FEVER_GAUGE_PREFAB));
		}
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
		if (selected == MessageBox.Selected.Yes) {
			MenuController.Instance.select(MenuController.Menu_Custom_TopMaterial);
		}
	}

    /// <summary>
    /// Another CommonErrorHelper.Type handler, kept separate from onCommonError.
    /// </summary>
    private void onCommonErrorLoadStage(CommonErrorHelper.Type type) {
        MenuController.Instance.back();
    }
}
