using System;
using System.Collections.Generic;

using Network = Rebirth1.Network;
using Model = Rebirth1.Model;

using UnityEngine;

/// <summary>
/// One component stands in for every request listener and for the purchase notifier, so it receives
/// all success and failure callbacks. Each method that satisfies one of these interfaces must stay
/// public with its exact signature. Renaming or changing one stops the class from implementing that
/// interface and the file no longer compiles.
/// </summary>
public class UI_RequestTest : MyMonoBehaviour, Network.RetireMissionListener.IEventListener, Network.AddRewardListener.IEventListener, Network.ContinueMissionListener.IEventListener, Network.EndMissionListener.IEventListener, Network.StartMissionListener.IEventListener, Network.IGetMissionListListener, Network.LoginListener.IEventListener, Network.CreateCharacterListener.IEventListener, Network.LaunchListener.IEventListener, Network.GetUserDataListener.IEventListener, Network.ChangeEquipMateriaListener.IEventListener, Network.SellMateriaListener.IEventListener, Network.ChangeEquipWeaponListener.IEventListener, IPurchaseNotify, Network.ReceiveAchievementListener.IEventListener, Network.AcceptFriendListener.IEventListener, Network.ChangeEquipBikeListener.IEventListener, Network.IGetMateriaListListener, Network.ChangeProtectedMateriaListener.IEventListener, Network.EvolveMateriaListener.IEventListener, Network.GetDeveloperPayloadListener.IEventListener, Network.InputSerialCodeListener.IEventListener, Network.InputInviteCodeListener.IEventListener, Network.GetGiftListListener.IEventListener, Network.KeepAliveListener.IEventListener, Network.RequestFriendListener.IEventListener, Network.SellMaterialListener.IEventListener, Network.StrengthenBikeListener.IEventListener, Network.StrengthenWeaponListener.IEventListener, Network.StrengthenMateriaListener.IEventListener, Network.UseCrystalListener.IEventListener, Network.GetAssistantListener.IEventListener, Network.GetWeaponLibraryListener.IEventListener, Network.GetMateriaLibraryListener.IEventListener, Network.GetRankingListener.IEventListener, Network.IGetEventMissionListListener, Network.PreCompositionListener.IEventListener, Network.IGetMissionGimmickListListener, Network.GetReceivedGiftListListener.IEventListener, Network.GetWeaponListListener.IEventListener, Network.GetItemListListener.IEventListener, Network.GetBikeListListener.IEventListener, Network.GetUserCostumeListListener.IEventListener, Network.GetShopItemListListener.IEventListener, Network.ChangeNameListener.IEventListener, Network.ChangeNationalityListener.IEventListener, Network.GetMaterialListListener.IEventListener, Network.GetUnlockBikeListListener.IEventListener, Network.GetUnlockWeaponListListener.IEventListener, Network.SearchUserListener.IEventListener, Network.CreateWeaponListener.IEventListener, Network.CreateBikeListener.IEventListener, Network.DecomposeWeaponListener.IEventListener, Network.DecomposeBikeListener.IEventListener, Network.RejectFriendListener.IEventListener, Network.RequestCancelFriendListener.IEventListener, Network.RequestRejectFriendListener.IEventListener, Network.GetFriendRequestListListener.IEventListener, Network.ReceiveGiftListener.IEventListener, Network.ChangeSelfIntroductionListener.IEventListener, Network.IGetDeckListener
{
	// Readonly instance fields are not serialized by Unity, so these sizes are fixed in code and
	// cannot be tuned from the Inspector.
	private readonly int ButtonWidth = 200;
	private readonly int ButtonHeight = 50;
	private readonly int ButtonMarginX = 10;
	private readonly int ButtonMarginY = 10;

	private readonly int RowNum = 1;
	// Passed by ref to createtextField, so it must stay a field or local; a property or literal
	// cannot be a ref argument.
	private string requestNumText = "";

	// Private but serialized, so the reference is set in the Inspector and saved with the scene.
	// Without the attribute Unity leaves it unassigned.
	[SerializeField]
	private GameObject cube;

	// Write-only: with no get accessor, these properties can only appear on the left of an
	// assignment. Any read has to go through a field instead.
	private int Col
	{
		set
		{
		}
	}

	private int Row
	{
		set
		{
		}
	}
	
	private bool isLogin
	{
		set
		{
		}
	}
	private Network.LoginResponse.UserState LoginState
	{
		set
		{
		}
	}
	private bool IsSellMateria
	{
		set
		{
		}
	}
	private bool IsReceiveGift
	{
		set
		{
		}
	}

	private bool IsChangeWeapon
	{
		set
		{
		}
	}

	private bool IsChangeEquipMateria
	{
		set
		{
		}
	}

	private bool IsViewInfomation
	{
		set
		{
		}
	}

	private Model.Mission CurrentMission
	{
		set
		{
		}
	}

	private Model.EventMission CurrentEventMission
	{
		set
		{
		}
	}



	// Unity calls Start, Update and OnGUI by name even though they are private. Renaming one
	// silently stops the engine from calling it.
	void Start(){
	}

	// Callback shape for isModifiedEnvironment. onModifiedEnvironment has exactly this signature,
	// so it can be passed as the handler.
	private delegate void ModifiedEnvironmentHandler(bool modified);

	private void isModifiedEnvironment(ModifiedEnvironmentHandler handler){
	}
	
	void updateEnvironment(){
	}
	
	// Fields named after the write-only properties above; only in this form can that state be
	// read.
	private int col;
	private int row;
	private bool loggedIn;
	private Network.LoginResponse.UserState loginState;
	private bool isSellMateria;
	private bool isReceiveGift;
	private bool isChangeWeapon;
	private bool isChangeEquipMateria;
	private bool isViewInfomation;
	private Model.Mission currentMission;
	
	void Update()	
	{
	}
	

	// Unity may call OnGUI several times per frame, once per GUI event, so whatever runs here
	// repeats for layout and for input events.
	private void OnGUI()
	{
	}

	private void onModifiedEnvironment(bool modified)
	{
	}

	// Parameterless click action used by createButton; the static onClickStatic methods and the
	// instance onClickButton methods both fit it.
	private delegate void OnClickCallback();
	// These callbacks are static, so one set is shared by every instance of this component and
	// keeps its values after the object is destroyed or the scene reloads. Reassign them before
	// use rather than assuming a new instance starts with them empty.
	private static Database.DatabaseExecuteCallback databaseExecuteCallback;
	private static OnClickCallback onClickCallback1;
	private static OnClickCallback onClickCallback2;
	// Forty-four separate static slots for error completion handlers. Being static, a handler
	// stored by one request stays in place until another assignment replaces it.
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler1;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler2;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler3;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler4;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler5;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler6;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler7;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler8;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler9;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler10;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler11;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler12;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler13;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler14;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler15;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler16;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler17;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler18;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler19;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler20;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler21;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler22;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler23;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler24;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler25;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler26;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler27;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler28;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler29;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler30;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler31;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler32;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler33;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler34;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler35;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler36;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler37;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler38;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler39;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler40;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler41;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler42;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler43;
	private static CommonErrorHelper.CompleteHandler errorCompleteHandler44;
	
	// Takes a delegate, so a button's action may be either a static or an instance method of this
	// class.
	private void createButton(string buttonLabel, OnClickCallback onClick){
	}

	// Static click actions run without this instance, so they can touch only the static fields
	// above.
	private static void onClickStatic1()
	{
	}

	private static void onClickStatic2()
	{
	}

	// By ref so the control can write the edited text straight back into the caller's variable.
	private void createtextField(ref string updateText){
	}

	private void onClickButton1()
	{
	}

	private void onClickButton2()
	{
	}

    private void onClickButton3()
    {
    }

    private void onClickButton4()
    {
    }

    private void onClickButton5()
    {
    }

    private void onClickButton6()
    {
    }

	private static void onClickStatic3()
	{
	}

	private void onClickButton7()
	{
	}

	private void onClickButton8()
	{
	}

	private void onClickButton9()
	{
	}

	private void onClickButton10()
	{
	}

	private void onClickButton11()
	{
	}

	private void onClickButton12()
	{
	}

	private void onClickButton13()
	{
	}

	private void onClickButton14()
	{
	}

	private void onClickButton15()
	{
	}

	private void onClickButton16()
	{
	}

	private void onClickButton17()
	{
	}

	private void onClickButton18()
	{
	}

	private void onClickButton19()
	{
	}

	private void onClickButton20()
	{
	}

	private void onClickButton21()
	{
	}

	private void onClickButton22()
	{
	}

	private void onClickButton23()
	{
	}

	private void onClickButton24()
	{
	}

	private void onClickButton25()
	{
	}

	private void onClickButton26()
	{
	}

	private void onClickButton27()
	{
	}

	private void onClickButton28()
	{
	}

	private void onClickButton29()
	{
	}

	private void onClickButton30()
	{
	}

	private void onClickButton31()
	{
	}

	private void onClickButton32()
	{
	}

	private void onClickButton33()
	{
	}

	private void onClickButton34()
	{
	}

	private void onClickButton35()
	{
	}

	private void onClickButton36()
	{
	}

	private void onClickButton37()
	{
	}

	private void onClickButton38()
	{
	}

	private void onClickButton39()
	{
	}

	private void onClickButton40()
	{
	}

	private void onClickButton41()
	{
	}

	private void onClickButton42()
	{
	}

	private void onClickButton43()
	{
	}

	private void onClickButton44()
	{
	}

	private void onClickButton45()
	{
	}

	private void onClickButton46()
	{
	}

	private void onClickButton47()
	{
	}

	private void onClickButton48()
	{
	}

	private void onClickButton49()
	{
	}

	private void onClickButton50()
	{
	}

	private void onClickButton51()
	{
	}

	private void onClickButton52()
	{
	}

	private void onClickButton53()
	{
	}

	private void onClickButton54()
	{
	}

	private void onClickButton55()
	{
	}

	private void onClickButton56()
	{
	}

	private void onClickButton57()
	{
	}

	private void onClickButton58()
	{
	}

	private void onClickButton59()
	{
	}

	private void onClickButton60()
	{
	}

	private void onClickButton61()
	{
	}

	private void onClickButton62()
	{
	}

	private void onClickButton63()
	{
	}

	private void onClickButton64()
	{
	}

	private void onClickButton65()
	{
	}

	private void onClickButton66()
	{
	}

	private void onClickButton67()
	{
	}

	private void onClickButton68()
	{
	}

	private void onClickButton69()
	{
	}

	private void onClickButton70()
	{
	}

	// Static error completions receive only the error Type. With no instance and no error code,
	// they can reach only static state; ErrorCodeContext covers the case that needs the code.
	private static void onErrorComplete1(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete2(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete3(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete4(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete5(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete6(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete7(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete8(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete9(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete10(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete11(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete12(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete13(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete14(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete15(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete16(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete17(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete18(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete19(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete20(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete21(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete22(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete23(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete24(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete25(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete26(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete27(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete28(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete29(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete30(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete31(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete32(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete33(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete34(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete35(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete36(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete37(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete38(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete39(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete40(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete41(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete42(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete43(CommonErrorHelper.Type type)
	{
	}

	private static void onErrorComplete44(CommonErrorHelper.Type type)
	{
	}

	public void onGetMissionList(List<Model.Mission> list){
	}

    public void onGetMissionGimmickList(List<Model.Gimmick> list)
    {
    }

    /// <summary>
    /// Se agrego un callback
    /// para la lista de eventos
    /// </summary>
    public void onGetEventMissionList(List<Model.EventMission> list)
    {
    }



    /// <summary>
    /// Se agrega un metodo para comprobar el envio de la lista de tienda
    /// </summary>
    /// <param name="list"></param>
    public void onGetShopItemList(List<Model.ShopItem> list)
    {
    }

	///
	/// ログイン
	///
	public void onLogin(Network.LoginResponse response)
	{
	}
    
    // Login has three callbacks: success with the full response, failure with an int code, and
    // progress as a float.
    public void onLoginFailed(int errorCode)
    {
	}

	public void onLoginProgress(float p)
	{
	}
	
	// User作成
	public void onLaunch(Network.LaunchResponse response)
	{
	}

	// User作成
	public void onLaunchFailed(int errorCode)
	{
	}

	public void onCreateCharacter(Network.CreateCharacterResponse response)
	{
	}

	public void onCreateCharacterFailed(int errorCode)
	{
	}

	///
	/// 生存報告
	///
	public void onKeepAlive()
	{
    }
    
    public void onKeepAliveFailed(int errorCode)
    {
	}

	///
	/// UserData取得
	///
	public void onGetUserData(gv.User result)
	{
	}

	// Unlike most failure callbacks, the user-data and list fetch failures carry no error code. A
	// handler cannot tell their causes apart or pass a code on.
	public void onGetUserDataFailed()
	{
	}

	public void onExtendPossession()
	{
	}

	public void onExtendPossessionFailed(int errorCode)
	{
	}

	public void onRecoveryLife()
	{
	}

	public void onRecoveryLifeFailed(int errorCode)
	{
	}

	public void onGetDeveloperPayload(Network.GetDeveloperPayloadResponse response)
	{
	}

	public void onGetDeveloperPayloadFailed(int errorCode)
	{
	}

    // From here on, each request has a success callback taking its response or list and a failure
    // callback taking an int errorCode. Add new requests as such a pair.
    public void onChangeEquipWeapon(Network.ChangeEquipWeaponResponse response){}
    public void onChangeEquipWeaponFailed(int errorCode){}
	
	public void onChangeEquipBike(Network.ChangeEquipBikeResponse response){}
	public void onChangeEquipBikeFailed(int errorCode){}

	public void onEvolveMateria(Network.EvolveMateriaResponse response){}
	public void onEvolveMateriaFailed(int errorCode){}

	//未使用
	public void onGetMateriaList(List<Model.Materia> list){}
	public void onSellMateria(Network.SellMateriaResponse response){}
	public void onSellMateriaFailed(int errorCode){}

	//未使用
	public void onGetDeck(List<Model.Materia> list){}
	public void onChangeEquipMateria(Network.ChangeEquipMateriaResponse response){}
	public void onChangeEquipMateriaFailed(int errorCode){}

	public void onChangeProtectedMateria(Network.ChangeProtectedMateriaResponse response){}//未使用
	public void onChangeProtectedMateriaFailed(int errorCode){}//未使用

	public void onStrengthenBike(Network.StrengthenBikeResponse response){}//未使用
	public void onStrengthenBikeFailed(int errorCode){}//未使用

	public void onStrengthenWeapon(Network.StrengthenWeaponResponse response){}//未使用
	public void onStrengthenWeaponFailed(int errorCode){}//未使用

	public void onStrengthenMateria(Network.StrengthenMateriaResponse response){}//未使用
	public void onStrengthenMateriaFailed(int errorCode){}//未使用

	// Private display helpers for single records; they take model objects directly, and only this
	// class can call them.
	private void showUnlockWeapon(Model.UnlockWeapon weaponData){}

	public void onGetFriendRequestList(List<Model.FriendRequest> list){}
	public void onGetFriendRequestListFailed(){}

	private void showUnlockBike(Model.UnlockBike data){}

	public void onRequestFriend(Network.RequestFriendResponse response){}
	public void onRequestFriendFailed(int errorCode){}

	public void onRequestCancelFriend(Network.RequestCancelFriendResponse response){}
	public void onRequestCancelFriendFailed(int errorCode){}

	public void onAcceptFriend(Network.AcceptFriendResponse response){}
	public void onAcceptFriendFailed(int errorCode){}

	private void showWeapon(Model.Weapon data){}

	public void onRequestRejectFriend(Network.RequestRejectFriendResponse response){}
	public void onRequestRejectFriendFailed(int errorCode){}

	public void onRejectFriend(Network.RejectFriendResponse response){}//未使用
	public void onRejectFriendFailed(int errorCode){}//未使用

	private void showUnlockBikeDetail(Model.UnlockBike data){}

	public void onStartMission(Network.StartMissionResponse response){}
	public void onStartMissionFailed(int errorCode){}


	// Continue takes no response, unlike its neighbours, so its success brings no data back.
	public void onContinueMission(){}//未使用
	public void onContinueMissionFailed(int errorCode){}//未使用

	public void onEndMission(Network.EndMissionResponse response){
	}
	public void onEndMissionFailed(int errorCode){
	}

	// UNUSED
	public void onReceiveGift(Network.ReceiveGiftResponse response){}
	public void onReceiveGiftFailed(int errorCode){}

	public void onGetGiftList(List<Model.Gift> giftList){}
	public void onGetGiftListFailed(){}

	private void showBike(Model.Bike data){}
	private void showFriend(Model.Friend data){}
	private void showFriendRequest(Model.FriendRequest data){}
	private void showFriendRequestDetail(Model.FriendRequest data){}

	public void onGetReceivedGiftList(List<Model.ReceivedGift> result){}
	public void onGetReceivedGiftListFailed(){}

	public void onGetLibrary(){}
	public void onGetLibraryFailed(int errorCode){}

	public void onInputSerialCode(Network.InputSerialCodeResponse response){}
	public void onInputSerialCodeFailed(int errorCode){}

	public void onInputInviteCode(Network.InputInviteCodeResponse response){}
	public void onInputInviteCodeFailed(int errorCode){}

	public void onUseCrystal(Network.UseCrystalResponse response){}
	public void onUseCrystalFailed(int errorCode){}

	public void onGetWeaponList(List<Model.Weapon> result){}
	public void onGetWeaponListFailed(){}

	public void onGetItemList(List<Model.Item> result){}
	public void onGetItemListFailed(){}

	public void onGetBikeList(List<Model.Bike> list){}
	public void onGetBikeListFailed(){}

	public void onGetCustomPartsListFailed(){}

	public void onChangeEquipCustomParts(){}
	public void onChangeEquipCustomPartsFailed(int errorCode){}

	public void onGetUserCostumeList(List<Model.Costume> list){}
	public void onGetUserCostumeListFailed(){}

	public void onGetAssistant(Network.GetAssistantResponse response){}
	public void onGetAssistantFailed(int errorCode){}

	public void onGetWeaponLibrary(Network.GetWeaponLibraryResponse response){}
	public void onGetWeaponLibraryFailed(int errorCode){}

	public void onGetMateriaLibrary(Network.GetMateriaLibraryResponse response){}
	public void onGetMateriaLibraryFailed(int errorCode){}

	public void onGetRanking(Network.GetRankingResponse response){}
	public void onGetRankingFailed(int errorCode){}

	public void onChangeName(Network.ChangeNameResponse response){}
	public void onChangeNameFailed(int errorCode){}

	public void onChangeSelfIntroduction(Network.ChangeSelfIntroductionResponse response){}
	public void onChangeSelfIntroductionFailed(int errorCode){}

	public void onChangeNationality(Network.ChangeNationalityResponse response){}
	public void onChangeNationalityFailed(int errorCode){}

	public void onAddReward(Network.AddRewardResponse response){}
	public void onAddRewardFailed(int errorCode){}

	public void onGetMaterialList(List<Model.Item> result){}
	public void onGetMaterialListFailed(){}

	public void onGetUnlockBikeList(List<Model.UnlockBike> result){}
	public void onGetUnlockBikeListFailed(){}

	public void onGetUnlockWeaponList(List<Model.UnlockWeapon> result){}
	public void onGetUnlockWeaponListFailed(){}

	public void onSearchUser(Network.SearchUserResponse result){}
	public void onSearchUserFailed(int errorCode){}

	public void onCreateWeapon(Network.CreateWeaponResponse response){}
	public void onCreateWeaponFailed(int errorCode){}

	public void onCreateBike(Network.CreateBikeResponse response){}
	public void onCreateBikeFailed(int errorCode){}

	public void onDecomposeWeapon(Network.DecomposeWeaponResponse response){}
	public void onDecomposeWeaponFailed(int errorCode){}

	public void onDecomposeBike(Network.DecomposeBikeResponse response){}
	public void onDecomposeBikeFailed(int errorCode){}

	public void onPreComposition(Network.PreCompositionResponse response){}//unused
	public void onPreCompositionFailed(int errorCode){}//unused

	public void onSellMaterial(Network.SellMaterialResponse response){}
	public void onSellMaterialFailed(int errorCode){}

	public void onReceiveAchievement(Network.ReceiveAchievementResponse response){}
	public void onReceiveAchievementFailed(int errorCode){}



	/// <summary>
	/// アプリ内課金
	/// </summary>

	// 課金処理失敗
	public void onPurchaseFailed(){}

	// 課金処理キャンセル
	public void onPurchaseCancel(){}

	// 課金処理成功（サーバーへの登録を行う）
	public void onPurchaseStoreSuccess (string productId, string receipt, string purchaseInfo, string signature){}


	// 初期化成功
	public void onInitializeSuccess(){}

	// 初期化成功（未消費のレシートがあるかどうか問い合わせを完了）
	public void onInitializeSuccess_NoCosumedPurchaseExisted(){}

	// 初期化失敗（未消費のレシートがあるかどうか問い合わせを完了）前回消費しなかったレシート問い合わせを失敗したら
	public void onInitializeFailed_NoConsumedPurchaseExecute(string errorMessage){}


	// 商品情報取得成功
	public void onCheckProductListSuccess(){}

	// 商品情報取得失敗
	public void onCheckProductListFailed(string error){}


	// レシート消費成功確認
	public void queryInventorySucceeded(string purchaseInfo, string signature){}
	
	// 購入済みレシートなし（レシートの消費完了）
	public void queryInventorySucceededNothing(){}

	public void onRetireMission(Network.RetireMissionResponse response){}
	public void onRetireMissionFailed (int errorCode){}

	// Holds one error code per instance, so a completion handler built from its onErrorComplete
	// sees the code of the failure it was created for. The static onErrorComplete methods have no
	// such per-call state.
	private sealed class ErrorCodeContext
	{
		/// <summary>
		/// Not set by the constructor, so it stays 0 until the creator assigns it. Assign it before
		/// the handler can run, or the handler sees 0.
		/// </summary>
		internal int errorCode;

		public ErrorCodeContext()
		{
		}

		/// <summary>
		/// Takes the same parameter as the static onErrorComplete methods, so it fits wherever they
		/// do. The difference is that it can read errorCode.
		/// </summary>
		internal void onErrorComplete(CommonErrorHelper.Type type)
		{
		}
	}
}
