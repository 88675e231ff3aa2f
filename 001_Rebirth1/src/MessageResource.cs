
/// <summary>
/// Keys of the menu messages, read through the localisation table.
/// </summary>
public class MessageResource
{
	/// <summary>
	/// Keys of common UI messages; each value is the class name, an underscore and the constant's
	/// name, and is looked up through getText.
	/// </summary>
	public class UiCommon
	{
		public const string BILLING_ALREADY				= "UiCommon_BILLING_ALREADY";
		public const string BILLING_FAILURE				= "UiCommon_BILLING_FAILURE";
		public const string BILLING_PURCHASE			= "UiCommon_BILLING_PURCHASE";
		public const string BILLING_PURCHASE_CHECK		= "UiCommon_BILLING_PURCHASE_CHECK";
		public const string GIFT_RECEIVE_DELETE			= "UiCommon_GIFT_RECEIVE_DELETE";
		public const string GOODS_RANGE_OUT				= "UiCommon_GOODS_RANGE_OUT";
		public const string LACK_FRIEND					= "UiCommon_LACK_FRIEND";
		public const string LACK_SPACE					= "UiCommon_LACK_SPACE";
		public const string NOT_RECEIVE_GIFT			= "UiCommon_NOT_RECEIVE_GIFT";
		public const string NOT_SEND_REQUEST			= "UiCommon_NOT_SEND_REQUEST";
		public const string NOT_SEND_REQUEST_BODY		= "UiCommon_NOT_SEND_REQUEST_BODY";
		public const string NO_RECEIVE_GIFT				= "UiCommon_NO_RECEIVE_GIFT";
		public const string PURCHASE_COMPLETION			= "UiCommon_PURCHASE_COMPLETION";
		public const string REJECT_BOARD_COMPLETION		= "UiCommon_REJECT_BOARD_COMPLETION";
		public const string REJECT_CONFIRM				= "UiCommon_REJECT_CONFIRM";
		public const string REQUEST_ALREADY_COMPLETION	= "UiCommon_REQUEST_ALREADY_COMPLETION";
		public const string TITLE_HOME					= "UiCommon_TITLE_HOME";
	}

	/// <summary>
	/// Keys outside the UI group, built the same way with the Common prefix.
	/// </summary>
	public class Common
	{
		public const string GEM_SHOP_SHORTAGE			= "Common_GEM_SHOP_SHORTAGE";
	}

	/// <summary>
	/// Looks up any key, whether from these classes or elsewhere, in the localisation table through
	/// RebirthUtil.
	/// </summary>
	public static string getText( string key )
	{
		return RebirthUtil.getLocalizedMessage( key );
	}
}
