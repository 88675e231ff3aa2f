
/// <summary>
/// Resource paths and message keys shared by the menu screens. A prefab's file name is the name
/// of the component its rows carry.
/// </summary>
public class Constants
{
	public class ResourcePath
	{
		public const string UI_FEVER_PREFAB_NAME					= "UI/Prefab/UI_Fever";
		public const string UI_FILTER_ITEM_PREFAB					= "UI/Prefab/Filter/UI_FilterItem";
		public const string UI_FRIEND_DATA_PREFAB					= "UI/Prefab/Friend/UI_FriendData";
		public const string UI_FRIEND_LIST_ITEM_PREFAB				= "UI/Prefab/Friend/UI_FriendListItem";
		public const string UI_FRIEND_LIST_SORT_ITEM_PREFAB			= "UI/Prefab/FriendSort/UI_FilterItem";
		public const string UI_FRIEND_REQUEST_USER_PREFAB			= "UI/Prefab/Friend/UI_FriendReceiveUser";
		public const string UI_GIFT_BOX_LIST_ITEM_PREFAB			= "UI/Prefab/GiftBox/UI_GiftBoxItem";
		public const string UI_GIFT_BOX_COMPLETE_LIST_ITEM_PREFAB	= "UI/Prefab/GiftBoxComplete/UI_GiftBoxItem";
		public const string UI_INFORMATION_OBJECT_PREFAB			= "UI/Prefab/Information/UI_Information";
		public const string UI_CREATE_WEAPON_ITEM_PREFAB			= "UI/Prefab/Weapon/UI_CreateWeaponItem";
		public const string UI_OVER_LIMIT_MATERIAL_ITEM_PREFAB		= "UI/Prefab/Custom/UI_OverLimitMaterialItem";
		public const string UI_FEVER_GAUGE_PREFAB					= "UI/Prefab/Custom/FeverGauge";
		public const string UI_BIKE_STRENGTHEN_MATERIAL_ITEM_PREFAB	= "UI/Prefab/Custom/UI_BikeStrengthenMaterialItem";
		public const string DIRECTION_STRENGTHEN_BIKE				= "UI/Prefab/Direction/DirectionStrengthenBike";
		public const string UI_OVER_LIMIT_BIKE_MATERIAL_ITEM_PREFAB	= "UI/Prefab/Custom/UI_OverLimitBikeMaterialItem";
		public const string DIRECTION_EVOLUTION_BIKE				= "UI/Prefab/Direction/DirectionEvolutionBike";
		public const string UI_DECOMPOSE_RESULT_ITEM_PREFAB			= "UI/Prefab/Custom/UI_Icon";
		public const string UI_ICON_PREFAB							= "UI/Prefab/Custom/UI_Icon";
		public const string UI_OVER_LIMIT_WEAPON_MATERIAL_ITEM_PREFAB	= "UI/Prefab/Custom/UI_OverLimitWeaponMaterialItem";
		public const string UI_MISSION_ITEM_PREFAB					= "UI/Prefab/Mission/UI_MissionItem";
	}

	public class Message
	{
		public const string GEM_USE_NUM		= "Message_GEM_USE_NUM";
		public const string GEM_USE_TOP		= "Message_GEM_USE_TOP";
	}
}
