
/// <summary>
/// Resource paths and message keys shared by the menu screens. A prefab's file name is the name
/// of the component its rows carry.
/// </summary>
public class Constants
{
	/// <summary>
	/// These paths are for Resources.Load: relative to a Resources folder and without a file
	/// extension. Resources.Load returns null for a path that names no asset, so a prefab moved or
	/// renamed in the project must be changed here as well.
	/// </summary>
	public class ResourcePath
	{
		public const string UI_FEVER_PREFAB_NAME					= "UI/Prefab/UI_Fever";
		/// <summary>
		/// CanvasWrapper builds its filter window from this prefab: one row per RarityFilterType
		/// value, and each row sends onClick_RarityFilter.
		/// </summary>
		public const string UI_FILTER_ITEM_PREFAB					= "UI/Prefab/Filter/UI_FilterItem";
		public const string UI_FRIEND_DATA_PREFAB					= "UI/Prefab/Friend/UI_FriendData";
		public const string UI_FRIEND_LIST_ITEM_PREFAB				= "UI/Prefab/Friend/UI_FriendListItem";
		/// <summary>
		/// It has the same file name as UI_FILTER_ITEM_PREFAB but sits in the FriendSort folder, so
		/// the two are different prefabs.
		/// </summary>
		public const string UI_FRIEND_LIST_SORT_ITEM_PREFAB			= "UI/Prefab/FriendSort/UI_FilterItem";
		public const string UI_FRIEND_REQUEST_USER_PREFAB			= "UI/Prefab/Friend/UI_FriendReceiveUser";
		public const string UI_USER_SEARCH_RESULT_PREFAB			= "UI/Prefab/Friend/UI_User_SearchResult";
		public const string UI_CONTENTS_PREFAB_USER_DETAIL			= "UI/Prefab/Friend/UI_User_Detail";
		public const string UI_GIFT_BOX_LIST_ITEM_PREFAB			= "UI/Prefab/GiftBox/UI_GiftBoxItem";
		/// <summary>
		/// It shares the UI_GiftBoxItem file name with the gift box row above; only the folder
		/// tells them apart.
		/// </summary>
		public const string UI_GIFT_BOX_COMPLETE_LIST_ITEM_PREFAB	= "UI/Prefab/GiftBoxComplete/UI_GiftBoxItem";
		public const string UI_INFORMATION_OBJECT_PREFAB			= "UI/Prefab/Information/UI_Information";
		public const string UI_EVENT_BANNER_ITEM_PREFAB				= "UI/Prefab/Home/UI_EventBannerItem";
		/// <summary>
		/// EventDetailItem.create loads this prefab and takes its EventDetailItem component, so the
		/// prefab must carry that component.
		/// </summary>
		public const string UI_EVENT_DETAIL_ITEM_PREFAB				= "UI/Prefab/Home/EventDetailItem";
		public const string UI_CREATE_WEAPON_ITEM_PREFAB			= "UI/Prefab/Weapon/UI_CreateWeaponItem";
		public const string UI_STRENGTHEN_WEAPON_ITEM_PREFAB		= "UI/Prefab/Weapon/UI_StrengthenWeaponItem";
		public const string UI_CHANGE_MATERIA_ITEM_PREFAB			= "UI/Prefab/Weapon/UI_ChangeMateriaItem";
		public const string UI_STRENGTHEN_MATERIAL_ITEM_PREFAB		= "UI/Prefab/Weapon/UI_StrengthenMaterialItem";
		public const string UI_OVER_LIMIT_MATERIAL_ITEM_PREFAB		= "UI/Prefab/Custom/UI_OverLimitMaterialItem";
		public const string UI_FEVER_GAUGE_PREFAB					= "UI/Prefab/Custom/FeverGauge";
		public const string UI_BIKE_STRENGTHEN_MATERIAL_ITEM_PREFAB	= "UI/Prefab/Custom/UI_BikeStrengthenMaterialItem";
		public const string DIRECTION_STRENGTHEN_BIKE				= "UI/Prefab/Direction/DirectionStrengthenBike";
		public const string UI_OVER_LIMIT_BIKE_MATERIAL_ITEM_PREFAB	= "UI/Prefab/Custom/UI_OverLimitBikeMaterialItem";
		public const string DIRECTION_EVOLUTION_BIKE				= "UI/Prefab/Direction/DirectionEvolutionBike";
		public const string UI_STRENGTHEN_BIKE_ITEM_PREFAB			= "UI/Prefab/Custom/UI_StrengthenBikeItem";
		public const string UI_CREATE_BIKE_ITEM_PREFAB				= "UI/Prefab/Custom/UI_CreateBikeItem";
		public const string UI_BIKE_CREATE_MATERIAL_ITEM_PREFAB		= "UI/Prefab/Custom/UI_BikeCreateMaterialItem";
		public const string UI_CHANGE_EQUIP_BIKE_ITEM_PREFAB		= "UI/Prefab/Custom/UI_ChangeEquipBikeItem";
		public const string UI_CHANGE_EQUIP_WEAPON_ITEM_PREFAB		= "UI/Prefab/Custom/UI_ChangeEquipWeaponItem";
		public const string UI_CUSTOM_BOX_PREFAB					= "UI/Prefab/Custom/UI_CustomBox";
		public const string UI_CUSTOM_SHORTCUT_PREFAB				= "UI/Prefab/Custom/UI_CustomShortcut";
		public const string DIRECTION_EVOLUTION_MATERIA				= "UI/Prefab/Direction/DirectionEvolutionMateria";
		public const string UI_MATERIA_EVOLVE_MATERIAL_ITEM_PREFAB	= "UI/Prefab/Custom/UI_MateriaEvolveMaterialItem";
		public const string UI_EVOLVE_MATERIA_ITEM_PREFAB			= "UI/Prefab/Custom/UI_EvolveMateriaItem";
		public const string MATERIA_ICON_PREFAB						= "UI/Prefab/Custom/MateriaIconScript";
		public const string UI_DECOMPOSE_RESULT_ITEM_PREFAB			= "UI/Prefab/Custom/UI_DecomposeResultItem";
		public const string UI_ICON_PREFAB							= "UI/Prefab/Custom/UI_Icon";
		public const string UI_OVER_LIMIT_WEAPON_MATERIAL_ITEM_PREFAB	= "UI/Prefab/Custom/UI_OverLimitWeaponMaterialItem";
		public const string UI_SELECT_MATERIA_ITEM_PREFAB			= "UI/Prefab/Custom/UI_SelectMateriaItem";
		public const string UI_STRENGTHEN_MATERIA_ITEM_PREFAB		= "UI/Prefab/Custom/UI_StrengthenMateriaItem";
		public const string UI_SELL_MATERIA_ITEM_PREFAB				= "UI/Prefab/Custom/UI_SellMateriaItem";
		public const string UI_SELL_CHECK_MATERIA_ITEM_PREFAB		= "UI/Prefab/Custom/UI_SellCheckMateriaItem";
		public const string UI_SELECT_MATERIAL_ITEM_PREFAB			= "UI/Prefab/Custom/UI_SelectMaterialItem";
		public const string UI_MULTI_SELL_MATERIAL_ITEM_PREFAB		= "UI/Prefab/Custom/UI_MultiSellMaterialItem";
		public const string UI_MATERIAL_WAY_OF_TAKEN_ITEM_PREFAB	= "UI/Prefab/Custom/UI_MaterialWayOfTakenItem";
		public const string UI_SELECT_COSTUME_ITEM_PREFAB			= "UI/Prefab/Custom/UI_SelectCostumeItem";
		public const string UI_MISSION_ITEM_PREFAB					= "UI/Prefab/Mission/UI_MissionItem";
		public const string UI_CHAPTER_ITEM_PREFAB	= "UI/Prefab/Mission/UI_ChapterItem";
		public const string UI_EVENT_ITEM_PREFAB	= "UI/Prefab/Mission/UI_EventItem";
		public const string UI_CLEAR_CONDITION_PREFAB	= "UI/Prefab/Mission/UI_ClearCondition";
		public const string UI_MISSION_CLEAR_INFO_ITEM_PREFAB	= "UI/Prefab/Mission/UI_MissionClearInfoItem";
		public const string UI_SUPPORT_ITEM_PREFAB	= "UI/Prefab/Mission/UI_SupportItem";
		public const string UI_EVENT_MISSION_ITEM_PREFAB	= "UI/Prefab/Mission/UI_EventMissionItem";
		public const string UI_EVENT_MISSION_REWARD_ITEM_PREFAB	= "UI/Prefab/Mission/UI_EventMissionRewardItem";
		public const string UI_BOSS_ENEMY_INFO_ITEM_PREFAB	= "UI/Prefab/Mission/UI_BossEnemyInfoItem";
		public const string UI_ENEMY_INFO_ITEM_PREFAB	= "UI/Prefab/Mission/UI_EnemyInfoItem";
		public const string UI_SKILL_LIST_ITEM_PREFAB	= "UI/Prefab/Address/UI_SkillListItem";
		public const string UI_ACHIEVEMENT_ITEM_PREFAB	= "UI/Prefab/Others/UI_AchievementItem";
	}

	public class Network
	{
		/// <summary>
		/// This is the retryCount a request is sent with. With 3, ConnectionManager sends the
		/// request again on each of three retry calls (retryLeft 3, 2, 1). The fourth retry call
		/// finds retryLeft 0, shows the network error and calls the error handler instead.
		/// </summary>
		public const int RETRY_DEFAULT		= 3;
	}

	/// <summary>
	/// The kinds of request that a screen asks ConnectionManager to send again.
	/// </summary>
	public class RetryParam
	{
		/// <summary>
		/// ConnectionManager keeps one request per kind string, in the same dictionary as its
		/// private kinds. Each value here must therefore differ from every other kind, or a later
		/// request would replace the earlier one's entry.
		/// </summary>
		public const string USE_CRYSTAL		= "USE_CRYSTAL";
		/// <summary>
		/// rejectFriend stores its request under this key, and a screen passes the same key to
		/// ConnectionManager.retry to send the last reject again.
		/// </summary>
		public const string REJECT_FRIEND	= "REJECT_FRIEND";
	}

	/// <summary>
	/// Both keys are "Message_" followed by the constant's own name, so a new key here would keep
	/// that form.
	/// </summary>
	public class Message
	{
		public const string GEM_USE_NUM		= "Message_GEM_USE_NUM";
		public const string GEM_USE_TOP		= "Message_GEM_USE_TOP";
	}
}
