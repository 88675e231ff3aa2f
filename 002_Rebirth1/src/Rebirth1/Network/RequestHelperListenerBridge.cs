/*
 * Adapts the generic onSuccess and onFailed calls to each listener interface's own callbacks, as
 * extension methods on those interfaces. Because they are extension methods, they bind only where
 * the listener type has no instance method with the same name and arguments, and the overload is
 * chosen by the listener's static type and argument list. Success usually ignores any typed
 * argument and delivers RequestHelperResponse.Received for the matching response class, while list
 * and single-object results are passed straight through. Failure keeps errorType, keeps nothing,
 * or is routed to CommonErrorHelper.
 */
using System.Collections.Generic;

using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// RequestHelperが呼ぶ通知(onSuccess/onFailedなど)を、各リスナーの通知先の本来の通知へつなぐ
    /// レスポンスは受け取った応答から作る。失敗の通知が無い通知先の失敗は共通のエラー表示で知らせる
    /// </summary>
    public static class RequestHelperListenerBridge
    {
        /// <summary>
        /// Only errorType reaches onAcceptFriendFailed; message and errors are dropped, as in most
        /// failure adapters below.
        /// </summary>
        public static void onFailed(this AcceptFriendListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onAcceptFriendFailed(errorType);
        }

        /// <summary>
        /// No result argument is taken, so the listener gets whatever Received yields for
        /// AcceptFriendResponse, chosen only by the type argument.
        /// </summary>
        public static void onSuccess(this AcceptFriendListener.IEventListener listener)
        {
            listener.onAcceptFriend(RequestHelperResponse.Received<AcceptFriendResponse>());
        }

        public static void onFailed(this AddRewardListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onAddRewardFailed(errorType);
        }

        /// <summary>
        /// Same shape as the friend case: the reward response comes from
        /// Received&lt;AddRewardResponse&gt;, not from the caller.
        /// </summary>
        public static void onSuccess(this AddRewardListener.IEventListener listener)
        {
            listener.onAddReward(RequestHelperResponse.Received<AddRewardResponse>());
        }

        public static void onFailed(this ChangeEquipBikeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeEquipBikeFailed(errorType);
        }

        public static void onSuccess(this ChangeEquipBikeListener.IEventListener listener)
        {
            // The bike change reaches the listener only as the received ChangeEquipBikeResponse.
            listener.onChangeEquipBike(RequestHelperResponse.Received<ChangeEquipBikeResponse>());
        }

        public static void onFailed(this ChangeEquipMateriaListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeEquipMateriaFailed(errorType);
        }

        /// <summary>
        /// The Weapon argument is ignored; what the listener sees comes only from the received
        /// ChangeEquipMateriaResponse.
        /// </summary>
        public static void onSuccess(this ChangeEquipMateriaListener.IEventListener listener, Weapon arg0)
        {
            listener.onChangeEquipMateria(RequestHelperResponse.Received<ChangeEquipMateriaResponse>());
        }

        public static void onFailed(this ChangeEquipUserIconListener.IEventListener listener, int errorType, string message, string errors)
        {
            // This listener's failure callback takes no code, so errorType is lost along with
            // message and errors.
            listener.onChangeEquipUserIconFailed();
        }

        public static void onSuccess(this ChangeEquipUserIconListener.IEventListener listener)
        {
            // The listener is always given null in place of a response object, so its handler must
            // cope with null.
            listener.onChangeEquipUserIcon(null);
        }

        public static void onFailed(this ChangeEquipWeaponListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeEquipWeaponFailed(errorType);
        }

        public static void onSuccess(this ChangeEquipWeaponListener.IEventListener listener)
        {
            // No argument is taken, so the weapon change is delivered only through the received
            // ChangeEquipWeaponResponse.
            listener.onChangeEquipWeapon(RequestHelperResponse.Received<ChangeEquipWeaponResponse>());
        }

        public static void onFailed(this ChangeFavoriteBikeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeFavoriteBikeFailed(errorType);
        }

        public static void onSuccess(this ChangeFavoriteBikeListener.IEventListener listener)
        {
            // The favourite-bike change is delivered only through the received
            // ChangeFavoriteBikeResponse.
            listener.onChangeFavoriteBike(RequestHelperResponse.Received<ChangeFavoriteBikeResponse>());
        }

        public static void onFailed(this ChangeFavoriteWeaponListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeFavoriteWeaponFailed(errorType);
        }

        public static void onSuccess(this ChangeFavoriteWeaponListener.IEventListener listener)
        {
            // The listener receives the ChangeFavoriteWeaponResponse type, whose Result getter
            // exposes the changed weapon.
            listener.onChangeFavoriteWeapon(RequestHelperResponse.Received<ChangeFavoriteWeaponResponse>());
        }

        public static void onFailed(this ChangeNameListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeNameFailed(errorType);
        }

        public static void onSuccess(this ChangeNameListener.IEventListener listener)
        {
            // The ChangeNameResponse handed over carries no parsed data; its success step only
            // completes.
            listener.onChangeName(RequestHelperResponse.Received<ChangeNameResponse>());
        }

        public static void onFailed(this ChangeNationalityListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeNationalityFailed(errorType);
        }

        public static void onSuccess(this ChangeNationalityListener.IEventListener listener)
        {
            // As with names, the nationality response parses nothing, so the listener learns only
            // that the change succeeded.
            listener.onChangeNationality(RequestHelperResponse.Received<ChangeNationalityResponse>());
        }

        public static void onFailed(this ChangeProtectedMateriaListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeProtectedMateriaFailed(errorType);
        }

        public static void onSuccess(this ChangeProtectedMateriaListener.IEventListener listener)
        {
            // That response's Result is write-only, so the listener cannot read the materia back
            // from the object it gets.
            listener.onChangeProtectedMateria(RequestHelperResponse.Received<ChangeProtectedMateriaResponse>());
        }

        public static void onFailed(this ChangeSelfIntroductionListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeSelfIntroductionFailed(errorType);
        }

        public static void onSuccess(this ChangeSelfIntroductionListener.IEventListener listener)
        {
            // The new text can be read from the response's public user field, which its success
            // step fills from the raw response.
            listener.onChangeSelfIntroduction(RequestHelperResponse.Received<ChangeSelfIntroductionResponse>());
        }

        public static void onChangeSuccess(this ChangeUserIconListener.IEventListener listener)
        {
            // This is named onChangeSuccess, not onSuccess, so a plain onSuccess() call on a
            // ChangeUserIconListener does not bind here.
            listener.onChangeUserIcon(RequestHelperResponse.Received<ChangeUserIconResponse>());
        }

        public static void onFailed(this ChangeUserIconListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onChangeUserIconFailed(errorType);
        }

        public static void onFailed(this ContinueMissionListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onContinueMissionFailed(errorType);
        }

        public static void onSuccess(this ContinueMissionListener.IEventListener listener)
        {
            // No response object is passed, because onContinueMission takes no arguments, and
            // ContinueMissionResponse parses nothing anyway.
            listener.onContinueMission();
        }

        public static void onFailed(this CreateBikeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onCreateBikeFailed(errorType);
        }

        public static void onSuccess(this CreateBikeListener.IEventListener listener, Bike arg0)
        {
            // The Bike argument is ignored; the listener reads the bike through
            // CreateBikeResponse.Result.
            listener.onCreateBike(RequestHelperResponse.Received<CreateBikeResponse>());
        }

        public static void onFailed(this CreateCharacterListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onCreateCharacterFailed(errorType);
        }

        public static void onSuccess(this CreateCharacterListener.IEventListener listener)
        {
            // Character creation passes the received response, which carries no parsed fields of
            // its own.
            listener.onCreateCharacter(RequestHelperResponse.Received<CreateCharacterResponse>());
        }

        public static void onFailed(this CreateWeaponListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onCreateWeaponFailed(errorType);
        }

        public static void onSuccess(this CreateWeaponListener.IEventListener listener, Weapon arg0)
        {
            // The Weapon argument is ignored; the listener reads the weapon and the great-success
            // flag through getWeapon and getSuccess on the received response.
            listener.onCreateWeapon(RequestHelperResponse.Received<CreateWeaponResponse>());
        }

        public static void onFailed(this DecomposeBikeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onDecomposeBikeFailed(errorType);
        }

        public static void onSuccess(this DecomposeBikeListener.IEventListener listener)
        {
            // The response's Materials may be null or empty, and its success step adds only a
            // non-empty list to ServerData.
            listener.onDecomposeBike(RequestHelperResponse.Received<DecomposeBikeResponse>());
        }

        public static void onFailed(this DecomposeWeaponListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onDecomposeWeaponFailed(errorType);
        }

        public static void onSuccess(this DecomposeWeaponListener.IEventListener listener)
        {
            // getGreatSuccessProb on this response is the only place the great-success chance that
            // came back is available.
            listener.onDecomposeWeapon(RequestHelperResponse.Received<DecomposeWeaponResponse>());
        }

        public static void onChange(this EndMissionListener.IEventListener listener, EndMissionResult arg0)
        {
            // Both onChange and onSuccess deliver the same received EndMissionResponse, so the
            // EndMissionResult and its Change flag never reach the listener.
            listener.onEndMission(RequestHelperResponse.Received<EndMissionResponse>());
        }

        public static void onFailed(this EndMissionListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onEndMissionFailed(errorType);
        }

        public static void onRetrySuccess(this EndMissionListener.IEventListener listener)
        {
            // This hands over a newly built EndMissionResponse instead of the received one, so the
            // listener gets no data from the retried call.
            listener.onEndMission(new EndMissionResponse());
        }

        public static void onSuccess(this EndMissionListener.IEventListener listener, EndMissionResult arg0)
        {
            // This matches onChange above; the EndMissionResult argument is likewise dropped.
            listener.onEndMission(RequestHelperResponse.Received<EndMissionResponse>());
        }

        public static void onFailed(this EvolveMateriaListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onEvolveMateriaFailed(errorType);
        }

        public static void onSuccess(this EvolveMateriaListener.IEventListener listener, Materia arg0)
        {
            // The Materia argument is ignored in favour of the received EvolveMateriaResponse.
            listener.onEvolveMateria(RequestHelperResponse.Received<EvolveMateriaResponse>());
        }

        public static void onFailed(this FinishBridgeTransactionListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onFinishBridgeTransactionFailed(errorType);
        }

        public static void onSuccess(this FinishBridgeTransactionListener.IEventListener listener, Dictionary<string, object> arg0)
        {
            // The Dictionary argument is dropped; only the received
            // FinishBridgeTransactionResponse is passed on.
            listener.onFinishBridgeTransaction(RequestHelperResponse.Received<FinishBridgeTransactionResponse>());
        }

        public static void onFailed(this GetAchievementListListener.IEventListener listener, int errorType, string message, string errors)
        {
            // This failure callback takes no arguments, so errorType, message and errors are all
            // dropped.
            listener.onGetAchievementListFailed();
        }

        public static void onSuccess(this GetAchievementListListener.IEventListener listener, List<Achievement> arg0)
        {
            // List results are passed through as received; no response object is built, so the
            // listener sees arg0 itself, including null.
            listener.onGetAchievementList(arg0);
        }

        public static void onFailed(this GetAssistantListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetAssistantFailed(errorType);
        }

        public static void onSuccess(this GetAssistantListener.IEventListener listener)
        {
            // The assistant result comes from Received<GetAssistantResponse>, since this success
            // call carries no data.
            listener.onGetAssistant(RequestHelperResponse.Received<GetAssistantResponse>());
        }

        public static void onFailed(this GetBikeListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetBikeListFailed();
        }

        public static void onSuccess(this GetBikeListListener.IEventListener listener, List<Bike> arg0)
        {
            // The bike list is handed over unchanged.
            listener.onGetBikeList(arg0);
        }

        public static void onFailed(this GetBikeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetBikeFailed();
        }

        public static void onSuccess(this GetBikeListener.IEventListener listener, Bike arg0)
        {
            // A single Bike is passed through directly rather than wrapped in a response.
            listener.onGetBike(arg0);
        }

        public static void onFailed(this GetDeveloperPayloadListener.IEventListener listener, int errorType, string message, string errors)
        {
            // Unlike the list getters around it, this failure keeps the code.
            listener.onGetDeveloperPayloadFailed(errorType);
        }

        public static void onSuccess(this GetDeveloperPayloadListener.IEventListener listener, string arg0)
        {
            // The string argument is ignored; the payload is read from the received
            // GetDeveloperPayloadResponse.
            listener.onGetDeveloperPayload(RequestHelperResponse.Received<GetDeveloperPayloadResponse>());
        }

        public static void onFailed(this GetEventInfoListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetEventInfoListFailed();
        }

        public static void onSuccess(this GetEventInfoListListener.IEventListener listener, List<EventInfo> arg0)
        {
            // Event info is passed through unchanged, like the other list results.
            listener.onGetEventInfoList(arg0);
        }

        public static void onFailed(this GetFriendListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetFriendListFailed();
        }

        public static void onSuccess(this GetFriendListListener.IEventListener listener, List<Friend> arg0)
        {
            // The friend list goes straight through.
            listener.onGetFriendList(arg0);
        }

        public static void onFailed(this GetFriendRequestListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetFriendRequestListFailed();
        }

        public static void onSuccess(this GetFriendRequestListListener.IEventListener listener, List<FriendRequest> arg0)
        {
            // Pending friend requests go straight through.
            listener.onGetFriendRequestList(arg0);
        }

        public static void onFailed(this GetGiftListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetGiftListFailed();
        }

        public static void onSuccess(this GetGiftListListener.IEventListener listener, List<Gift> arg0)
        {
            // The gift list goes straight through; its failure callback above takes no code.
            listener.onGetGiftList(arg0);
        }

        public static void onFailed(this GetInformationListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetInformationListFailed();
        }

        public static void onSuccess(this GetInformationListListener.IEventListener listener, List<Information> arg0)
        {
            // The information list goes straight through.
            listener.onGetInformationList(arg0);
        }

        public static void onFailed(this GetItemListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetItemListFailed();
        }

        public static void onSuccess(this GetItemListListener.IEventListener listener, List<Item> arg0)
        {
            // The item list goes straight through.
            listener.onGetItemList(arg0);
        }

        public static void onFailed(this GetItemListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetItemFailed();
        }

        public static void onSuccess(this GetItemListener.IEventListener listener, Item arg0)
        {
            // A single Item is forwarded as is.
            listener.onGetItem(arg0);
        }

        public static void onFailed(this GetMateriaLibraryListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetMateriaLibraryFailed(errorType);
        }

        public static void onSuccess(this GetMateriaLibraryListener.IEventListener listener)
        {
            // The materia library result comes only from Received<GetMateriaLibraryResponse>.
            listener.onGetMateriaLibrary(RequestHelperResponse.Received<GetMateriaLibraryResponse>());
        }

        public static void onFailed(this GetMaterialListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetMaterialListFailed();
        }

        public static void onSuccess(this GetMaterialListListener.IEventListener listener, List<Item> arg0)
        {
            // Material items arrive as a List<Item> and are forwarded unchanged.
            listener.onGetMaterialList(arg0);
        }

        public static void onFailed(this GetNationalityListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetNationalityListFailed();
        }

        public static void onSuccess(this GetNationalityListListener.IEventListener listener, List<Nationality> arg0)
        {
            // The nationality list goes straight through.
            listener.onGetNationalityList(arg0);
        }

        public static void onFailed(this GetRankingListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetRankingFailed(errorType);
        }

        public static void onSuccess(this GetRankingListener.IEventListener listener, List<GetRankingResponse.Ranking> arg0)
        {
            // The ranking list argument is ignored, and the listener gets the received
            // GetRankingResponse instead.
            listener.onGetRanking(RequestHelperResponse.Received<GetRankingResponse>());
        }

        public static void onFailed(this GetReceivedGiftListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetReceivedGiftListFailed();
        }

        public static void onSuccess(this GetReceivedGiftListListener.IEventListener listener, List<ReceivedGift> arg0)
        {
            // Received gifts go straight through.
            listener.onGetReceivedGiftList(arg0);
        }

        public static void onFailed(this GetShopItemListListener.IEventListener listener, int errorType, string message, string errors)
        {
            // No listener callback runs on failure; CommonErrorHelper.execute gets the code and a
            // null second argument instead.
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this GetShopItemListListener.IEventListener listener, List<ShopItem> arg0)
        {
            // The shop item list goes straight through.
            listener.onGetShopItemList(arg0);
        }

        public static void onFailed(this GetShopItemListener.IEventListener listener, int errorType, string message, string errors)
        {
            // As with the shop list, a failure never reaches this listener and goes to
            // CommonErrorHelper instead.
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this GetShopItemListener.IEventListener listener, ShopItem arg0)
        {
            // The three string parameters of onGetShopItem are always filled with empty strings
            // here.
            listener.onGetShopItem(arg0, "", "", "");
        }

        public static void onFailed(this GetSupportPageUrlListener.IEventListener listener)
        {
            // The argument-less onFailed reports Error_Unknown because there is no code to
            // forward; a call to onFailed() with no arguments resolves to this overload.
            listener.onGetSupportPageUrlFailed(ErrorCode.Error_Unknown);
        }

        public static void onFailed(this GetSupportPageUrlListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetSupportPageUrlFailed(errorType);
        }

        public static void onSuccess(this GetSupportPageUrlListener.IEventListener listener)
        {
            // The URL is read from the received GetSupportPageUrlResponse, since this call carries
            // nothing.
            listener.onGetSupportPageUrl(RequestHelperResponse.Received<GetSupportPageUrlResponse>());
        }

        public static void onFailed(this GetSupporterListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetSupporterListFailed();
        }

        public static void onSuccess(this GetSupporterListListener.IEventListener listener, List<Supporter> arg0)
        {
            // The supporter list goes straight through.
            listener.onGetSupporterList(arg0);
        }

        public static void onFailed(this GetSupporterListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetSupporterFailed();
        }

        public static void onSuccess(this GetSupporterListener.IEventListener listener, Supporter arg0)
        {
            // A single Supporter is forwarded as is.
            listener.onGetSupporter(arg0);
        }

        public static void onFailed(this GetSupporterOpenSkillListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetSupporterOpenSkillListFailed();
        }

        public static void onSuccess(this GetSupporterOpenSkillListListener.IEventListener listener, List<SupporterSkill> arg0)
        {
            // The open skills go straight through.
            listener.onGetSupporterOpenSkillList(arg0);
        }

        public static void onFailed(this GetSupporterSkillListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetSupporterSkillListFailed();
        }

        public static void onSuccess(this GetSupporterSkillListListener.IEventListener listener, List<SupporterSkill> arg0)
        {
            // The skill list goes straight through, in the same shape as the open-skill list
            // above.
            listener.onGetSupporterSkillList(arg0);
        }

        public static void onFailed(this GetSupporterTalkListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetSupporterTalkListFailed();
        }

        public static void onSuccess(this GetSupporterTalkListListener.IEventListener listener, List<SupporterTalk> arg0)
        {
            // The talk list goes straight through.
            listener.onGetSupporterTalkList(arg0);
        }

        public static void onFailed(this GetUnlockBikeListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetUnlockBikeListFailed();
        }

        public static void onSuccess(this GetUnlockBikeListListener.IEventListener listener, List<UnlockBike> arg0)
        {
            // The unlockable bikes go straight through.
            listener.onGetUnlockBikeList(arg0);
        }

        public static void onFailed(this GetUnlockWeaponListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetUnlockWeaponListFailed();
        }

        public static void onSuccess(this GetUnlockWeaponListListener.IEventListener listener, List<UnlockWeapon> arg0)
        {
            // The unlockable weapons go straight through.
            listener.onGetUnlockWeaponList(arg0);
        }

        public static void onFailed(this GetUserCostumeListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetUserCostumeListFailed();
        }

        public static void onSuccess(this GetUserCostumeListListener.IEventListener listener, List<Costume> arg0)
        {
            // The costume list goes straight through.
            listener.onGetUserCostumeList(arg0);
        }

        public static void onFailed(this GetUserCostumeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetUserCostumeFailed();
        }

        public static void onSuccess(this GetUserCostumeListener.IEventListener listener, Costume arg0)
        {
            // A single Costume is forwarded as is.
            listener.onGetUserCostume(arg0);
        }

        public static void onFailed(this GetUserDataListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetUserDataFailed();
        }

        public static void onSuccess(this GetUserDataListener.IEventListener listener)
        {
            // With no arguments, the user comes from UserManager's stored base user rather than
            // from the call.
            listener.onGetUserData(UserManager.getInstance().getUserBase());
        }

        public static void onSuccess(this GetUserDataListener.IEventListener listener, gv.User arg0, List<Weapon> arg1, List<Bike> arg2)
        {
            // Only the user is forwarded; the weapon and bike lists in arg1 and arg2 are dropped.
            listener.onGetUserData(arg0);
        }

        public static void onFailed(this GetUserIconListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetUserIconListFailed();
        }

        public static void onSuccess(this GetUserIconListListener.IEventListener listener, List<UserIcon> arg0)
        {
            listener.onGetUserIconList(arg0);
        }

        public static void onFailed(this GetWeaponLibraryListener.IEventListener listener, int errorType, string message, string errors)
        {
            // This failure keeps errorType, unlike the list getters around it.
            listener.onGetWeaponLibraryFailed(errorType);
        }

        public static void onSuccess(this GetWeaponLibraryListener.IEventListener listener)
        {
            // The weapon library result comes only from Received<GetWeaponLibraryResponse>.
            listener.onGetWeaponLibrary(RequestHelperResponse.Received<GetWeaponLibraryResponse>());
        }

        public static void onFailed(this GetWeaponListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetWeaponListFailed();
        }

        public static void onSuccess(this GetWeaponListListener.IEventListener listener, List<Weapon> arg0)
        {
            // The weapon list goes straight through.
            listener.onGetWeaponList(arg0);
        }

        public static void onFailed(this GetWeaponListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetWeaponFailed();
        }

        public static void onSuccess(this GetWeaponListener.IEventListener listener, Weapon arg0)
        {
            // A single Weapon is forwarded as is.
            listener.onGetWeapon(arg0);
        }

        public static void onFailed(this IGetChapterListListener listener, int errorType, string message, string errors)
        {
            // IGetChapterListListener has no failure callback, so the code is shown through
            // CommonErrorHelper instead.
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this IGetChapterListListener listener, List<Chapter> arg0)
        {
            listener.onGetChapterList(arg0);
        }

        public static void onFailed(this IGetClearConditionListener listener, int errorType, string message, string errors)
        {
            // Clear-condition failures take the same CommonErrorHelper route as chapters.
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this IGetClearConditionListener listener, List<ClearCondition> arg0)
        {
            listener.onGetClearConditionList(arg0);
        }

        public static void onFailed(this IGetClearRewardListener listener, int errorType, string message, string errors)
        {
            // Clear-reward failures take the same CommonErrorHelper route as chapters.
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this IGetClearRewardListener listener, List<Reward> arg0)
        {
            listener.onGetClearRewardList(arg0);
        }

        public static void onFailed(this IGetEventMissionListListener listener, int errorType, string message, string errors)
        {
            // Event-mission failures take the same CommonErrorHelper route as chapters.
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this IGetEventMissionListListener listener, List<EventMission> arg0)
        {
            listener.onGetEventMissionList(arg0);
        }

        public static void onFailed(this IGetMateriaListListener listener, int errorType, string message, string errors)
        {
        }

        public static void onSuccess(this IGetMateriaListListener listener, List<Materia> arg0)
        {
            // The materia list goes straight to the interface's single callback.
            listener.onGetMateriaList(arg0);
        }

        public static void onFailed(this IGetMaterialListener.IEventListener listener, int errorType, string message, string errors)
        {
            // The nested listener's failure callback takes no code, so everything about the error
            // is dropped.
            listener.onGetMaterialFailed();
        }

        public static void onSuccess(this IGetMaterialListener.IEventListener listener, Item arg0)
        {
            // A single material Item is forwarded as is.
            listener.onGetMaterial(arg0);
        }

        public static void onFailed(this IGetMissionBossListListener listener, int errorType, string message, string errors)
        {
            // Boss list failures are handled by CommonErrorHelper, like the other mission lookups
            // below.
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this IGetMissionBossListListener listener, List<Boss> arg0)
        {
            // Boss lists go straight through.
            listener.onGetMissionBossList(arg0);
        }

        public static void onFailed(this IGetMissionEnemyListListener listener, int errorType, string message, string errors)
        {
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this IGetMissionEnemyListListener listener, List<Enemy> arg0)
        {
            // Enemy lists go straight through.
            listener.onGetMissionEnemyList(arg0);
        }

        public static void onFailed(this IGetMissionGimmickListListener listener, int errorType, string message, string errors)
        {
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this IGetMissionGimmickListListener listener, List<Gimmick> arg0)
        {
            // Gimmick lists go straight through.
            listener.onGetMissionGimmickList(arg0);
        }

        public static void onFailed(this IGetMissionListListener listener, int errorType, string message, string errors)
        {
            // Mission list failures are handled by CommonErrorHelper, as for the bosses, enemies
            // and gimmicks above.
            CommonErrorHelper.execute(errorType, null);
        }

        public static void onSuccess(this IGetMissionListListener listener, List<Mission> arg0)
        {
            listener.onGetMissionList(arg0);
        }

        public static void onFailed(this IGetWayOfTakeMaterialListListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onGetWayOfTakeMaterialListFailed();
        }

        public static void onSuccess(this IGetWayOfTakeMaterialListListener.IEventListener listener, List<WayOfTakeMaterial> arg0)
        {
            // Ways of obtaining materials go straight through; failure above takes no code.
            listener.onGetWayOfTakeMaterialList(arg0);
        }

        public static void onFailed(this InputInviteCodeListener.IEventListener listener, int errorType, string message, string errors)
        {
            // The invite code failure keeps errorType, so the listener can tell why the code was
            // refused.
            listener.onInputInviteCodeFailed(errorType);
        }

        public static void onSuccess(this InputInviteCodeListener.IEventListener listener)
        {
            // The invite code result comes from the received InputInviteCodeResponse.
            listener.onInputInviteCode(RequestHelperResponse.Received<InputInviteCodeResponse>());
        }

        public static void onFailed(this InputSerialCodeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onInputSerialCodeFailed(errorType);
        }

        public static void onSuccess(this InputSerialCodeListener.IEventListener listener)
        {
            // The serial code result comes from the received InputSerialCodeResponse.
            listener.onInputSerialCode(RequestHelperResponse.Received<InputSerialCodeResponse>());
        }

        public static void onFailed(this KeepAliveListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onKeepAliveFailed(errorType);
        }

        public static void onKeepAliveFailed(this KeepAliveListener.IEventListener listener)
        {
            // This maps the argument-less failure onto the coded one with Error_Unknown, so
            // KeepAlive listeners always see some code.
            listener.onKeepAliveFailed(ErrorCode.Error_Unknown);
        }

        public static void onSuccess(this KeepAliveListener.IEventListener listener)
        {
            // onKeepAlive takes no arguments, so no response object is involved.
            listener.onKeepAlive();
        }

        public static void onFailed(this LaunchListener.IEventListener listener)
        {
            // Launch failures routed through this adapter all arrive as Error_Unknown, because no
            // code is passed in.
            listener.onLaunchFailed(ErrorCode.Error_Unknown);
        }

        public static void onSuccess(this LaunchListener.IEventListener listener)
        {
            // Launch success delivers the received LaunchResponse.
            listener.onLaunch(RequestHelperResponse.Received<LaunchResponse>());
        }

        public static void onFailed(this LoginListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onLoginFailed(errorType);
        }

        public static void onSuccess(this LoginListener.IEventListener listener)
        {
            // Login success delivers the received LoginResponse.
            listener.onLogin(RequestHelperResponse.Received<LoginResponse>());
        }

        public static void onUpdateRequired(this LoginListener.IEventListener listener)
        {
            // A required update is reported through the normal failure callback with code 380 from
            // ErrorType.UPDATE_REQUIRED, so onLoginFailed is where that case is told apart by its
            // code.
            listener.onLoginFailed(ErrorType.UPDATE_REQUIRED);
        }

        public static void onFailed(this OverLimitBikeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onOverLimitBikeFailed(errorType);
        }

        public static void onSuccess(this OverLimitBikeListener.IEventListener listener)
        {
            // The bike limit break result comes from the received OverLimitBikeResponse.
            listener.onOverLimitBike(RequestHelperResponse.Received<OverLimitBikeResponse>());
        }

        public static void onFailed(this OverLimitWeaponListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onOverLimitWeaponFailed(errorType);
        }

        public static void onSuccess(this OverLimitWeaponListener.IEventListener listener)
        {
            // The weapon limit break result comes from the received OverLimitWeaponResponse.
            listener.onOverLimitWeapon(RequestHelperResponse.Received<OverLimitWeaponResponse>());
        }

        public static void onFailed(this PreCompositionListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onPreCompositionFailed(errorType);
        }

        public static void onSuccess(this PreCompositionListener.IEventListener listener, Dictionary<string,object> arg0)
        {
            // The Dictionary argument is ignored in favour of the received PreCompositionResponse.
            listener.onPreComposition(RequestHelperResponse.Received<PreCompositionResponse>());
        }

        public static void onFailed(this ReceiveAchievementListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onReceiveAchievementFailed(errorType);
        }

        public static void onSuccess(this ReceiveAchievementListener.IEventListener listener)
        {
            // The achievement reward comes from the received ReceiveAchievementResponse.
            listener.onReceiveAchievement(RequestHelperResponse.Received<ReceiveAchievementResponse>());
        }

        public static void onFailed(this ReceiveGiftListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onReceiveGiftFailed(errorType);
        }

        public static void onSuccess(this ReceiveGiftListener.IEventListener listener)
        {
            // The gift result comes from the received ReceiveGiftResponse.
            listener.onReceiveGift(RequestHelperResponse.Received<ReceiveGiftResponse>());
        }

        public static void onFailed(this RecoverySupporterListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onRecoverySupporterFailed(errorType);
        }

        public static void onSuccess(this RecoverySupporterListener.IEventListener listener)
        {
            // Supporter recovery delivers the received RecoverySupporterResponse.
            listener.onRecoverySupporter(RequestHelperResponse.Received<RecoverySupporterResponse>());
        }

        public static void onFailed(this RejectFriendListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onRejectFriendFailed(errorType);
        }

        public static void onSuccess(this RejectFriendListener.IEventListener listener)
        {
            // The four friend actions from here on share one shape: the code on failure and the
            // received response on success.
            listener.onRejectFriend(RequestHelperResponse.Received<RejectFriendResponse>());
        }

        public static void onFailed(this RequestCancelFriendListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onRequestCancelFriendFailed(errorType);
        }

        public static void onSuccess(this RequestCancelFriendListener.IEventListener listener)
        {
            listener.onRequestCancelFriend(RequestHelperResponse.Received<RequestCancelFriendResponse>());
        }

        public static void onFailed(this RequestFriendListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onRequestFriendFailed(errorType);
        }

        public static void onSuccess(this RequestFriendListener.IEventListener listener)
        {
            listener.onRequestFriend(RequestHelperResponse.Received<RequestFriendResponse>());
        }

        public static void onFailed(this RequestRejectFriendListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onRequestRejectFriendFailed(errorType);
        }

        public static void onSuccess(this RequestRejectFriendListener.IEventListener listener)
        {
            listener.onRequestRejectFriend(RequestHelperResponse.Received<RequestRejectFriendResponse>());
        }

        public static void onFailed(this RetireMissionListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onRetireMissionFailed(errorType);
        }

        public static void onSuccess(this RetireMissionListener.IEventListener listener)
        {
            // Retiring delivers the received RetireMissionResponse.
            listener.onRetireMission(RequestHelperResponse.Received<RetireMissionResponse>());
        }

        public static void onFailed(this SearchUserListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onSearchUserFailed(errorType);
        }

        public static void onSuccess(this SearchUserListener.IEventListener listener, List<OtherUser> arg0)
        {
            // The List<OtherUser> argument is ignored; the results come from the received
            // SearchUserResponse.
            listener.onSearchUser(RequestHelperResponse.Received<SearchUserResponse>());
        }

        public static void onFailed(this SellMateriaListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onSellMateriaFailed(errorType);
        }

        public static void onSuccess(this SellMateriaListener.IEventListener listener, int arg0)
        {
            // The int argument is ignored; the listener reads the sale from the received
            // SellMateriaResponse.
            listener.onSellMateria(RequestHelperResponse.Received<SellMateriaResponse>());
        }

        public static void onFailed(this SellMaterialListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onSellMaterialFailed(errorType);
        }

        public static void onSuccess(this SellMaterialListener.IEventListener listener, int arg0)
        {
            // Likewise, the int argument is dropped for material sales.
            listener.onSellMaterial(RequestHelperResponse.Received<SellMaterialResponse>());
        }

        public static void onFailed(this SendReceiptListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onSendReceiptFailed(errorType);
        }

        public static void onSuccess(this SendReceiptListener.IEventListener listener)
        {
            // The receipt result comes from the received SendReceiptResponse.
            listener.onSendReceipt(RequestHelperResponse.Received<SendReceiptResponse>());
        }

        public static void onFailed(this SetBirthdayListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onSetBirthdayFailed(errorType);
        }

        public static void onSuccess(this SetBirthdayListener.IEventListener listener)
        {
            // Setting the birthday delivers the received SetBirthdayResponse.
            listener.onSetBirthday(RequestHelperResponse.Received<SetBirthdayResponse>());
        }

        public static void onFailed(this StartBridgeTransactionListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onStartBridgeTransactionFailed(errorType);
        }

        public static void onSuccess(this StartBridgeTransactionListener.IEventListener listener, string arg0)
        {
            // Apart from the received response, the listener's other four parameters are always
            // null and three empty strings, and the string argument is ignored.
            listener.onStartBridgeTransaction(RequestHelperResponse.Received<StartBridgeTransactionResponse>(), null, "", "", "");
        }

        public static void onFailed(this StartMissionListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onStartMissionFailed(errorType);
        }

        public static void onSuccess(this StartMissionListener.IEventListener listener)
        {
            // Starting a mission delivers the received StartMissionResponse.
            listener.onStartMission(RequestHelperResponse.Received<StartMissionResponse>());
        }

        public static void onFailed(this StrengthenBikeListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onStrengthenBikeFailed(errorType);
        }

        public static void onSuccess(this StrengthenBikeListener.IEventListener listener)
        {
            // Bike strengthening delivers the received StrengthenBikeResponse.
            listener.onStrengthenBike(RequestHelperResponse.Received<StrengthenBikeResponse>());
        }

        public static void onFailed(this StrengthenMateriaListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onStrengthenMateriaFailed(errorType);
        }

        public static void onSuccess(this StrengthenMateriaListener.IEventListener listener)
        {
            // Materia strengthening delivers the received StrengthenMateriaResponse.
            listener.onStrengthenMateria(RequestHelperResponse.Received<StrengthenMateriaResponse>());
        }

        public static void onFailed(this StrengthenWeaponListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onStrengthenWeaponFailed(errorType);
        }

        public static void onSuccess(this StrengthenWeaponListener.IEventListener listener)
        {
            // Weapon strengthening delivers the received StrengthenWeaponResponse.
            listener.onStrengthenWeapon(RequestHelperResponse.Received<StrengthenWeaponResponse>());
        }

        public static void onFailed(this TalkSupporterListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onTalkSupporterFailed(errorType);
        }

        public static void onSuccess(this TalkSupporterListener.IEventListener listener)
        {
            // Talking to a supporter delivers the received TalkSupporterResponse.
            listener.onTalkSupporter(RequestHelperResponse.Received<TalkSupporterResponse>());
        }

        public static void onFailed(this UseCrystalListener.IEventListener listener, int errorType, string message, string errors)
        {
            listener.onUseCrystalFailed(errorType);
        }

        public static void onSuccess(this UseCrystalListener.IEventListener listener)
        {
            // Using crystals delivers the received UseCrystalResponse.
            listener.onUseCrystal(RequestHelperResponse.Received<UseCrystalResponse>());
        }
    }
}
