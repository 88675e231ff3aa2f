using UnityEngine;

public class CommonErrorHelper : MyMonoBehaviour
{
	/// <summary>
	/// None is the first member, so it is also the default value of a Type field.
	/// </summary>
	public enum Type
	{
		None,
		Retry,
		Title,
		Abort,
		IllegalAccess,
		NowNotAvalieble,
		TargetUserIsNotExist,
		NotEnoughFriendInviteLimit,
		emptyNationalityInfo,
		CRYSTAL_SHORTAGE,
		NETWORK,
		BLANK,
		MESSAGE,
	}

	/// <summary>
	/// Localisation keys of the shared texts read through getText.
	/// </summary>
	public class Common
	{
		public const string GIFT_NON_RECEIVE_TITLE	= "Common_GIFT_NON_RECEIVE_TITLE";
		public const string GIFT_RECEIVED_TITLE		= "Common_GIFT_RECEIVED_TITLE";
		public const string LOAD_FRIEND_COMMENT		= "Common_LOAD_FRIEND_COMMENT";
	}

	public class Shop
	{
		public const string MESSAGE	= "Shop_MESSAGE";
		public const string COIN	= "Shop_COIN";
		public const string GEM		= "Shop_GEM";
	}

	public class FriendSortItem
	{
		public const string NAME	= "FriendSortItem_NAME_";
	}
	
	
	public delegate void CompleteHandler(Type type); 
	private int code;
	private Type retryBtnType = Type.None;
	private CompleteHandler errorHandler; 

	/// <summary>
	/// The helper that shows the errors of the current screen.
	/// </summary>
	private static CommonErrorHelper current;


	/// <summary>
	/// Code, CurrentType and Handler are private and write-only, so the backing fields are readable
	/// only inside this class.
	/// </summary>
	int Code
	{
		set{ this.code = value; }
	}

	Type CurrentType
	{
		set{ this.retryBtnType = value; }
	}

	CompleteHandler Handler
	{
		set{ this.errorHandler = value; }
	}

	//--------------------------------------------------
	void Start ()
	{
	}

	//--------------------------------------------------
	void maintenance()
	{
	}
	void unknown()
	{
	}
	void accoundLock()
	{
	}
	void notEnoughGem()
	{
	}
	void assetBundleLoadFailed()
	{
	}
	void sessionTimeOut()
	{
	}

	//--------------------------------------------------
	public void bridgeConnectionFailed ()
	{
	}
	/// <summary>
	/// Only the methods from here down are public; the error cases above can be reached only from
	/// inside this class.
	/// </summary>
	public void currentAppVersionNeedUpdate ()
	{
	}
	public void dataGetFailed()
	{
	}
	public void CommunicationFailed()
	{
	}

	/// <summary>
	/// Puts the helper on the screen's object, so its errors are shown there.
	/// </summary>
	public static void CreateCommonErrorObjects(GameObject parent)
	{
		current = parent.GetComponent<CommonErrorHelper>();
		if (current == null)
		{
			current = parent.AddComponent<CommonErrorHelper>();
		}
	}

	/// <summary>
	/// Shows the error of a server error code; the handler gets the button chosen.
	/// </summary>
	public static void execute(int errorCode, CompleteHandler handler)
	{
		if (current == null)
		{
			CreateCommonErrorObjects(new GameObject("CommonErrorHelper"));
		}
		current.Code = errorCode;
		current.Handler = handler;

		switch (errorCode)
		{
		case Rebirth1.Network.ErrorCode.Error_Maintenance:
			current.maintenance();
			break;
		case Rebirth1.Network.ErrorCode.Error_Locked_Player_Id:
			current.accoundLock();
			break;
		case Rebirth1.Network.ErrorCode.Error_Crystal_Not_Enough:
			current.notEnoughGem();
			break;
		case Rebirth1.Network.ErrorCode.Error_Asset_Bundle_Load_Failed:
			current.assetBundleLoadFailed();
			break;
		case Rebirth1.Network.ErrorCode.Error_Session_Time_Out:
			current.sessionTimeOut();
			break;
		case Rebirth1.Network.ErrorCode.Error_BRIDGE_Connection_Failed:
			current.bridgeConnectionFailed();
			break;
		case Rebirth1.Network.ErrorCode.Error_Current_App_Version_Need_Update:
			current.currentAppVersionNeedUpdate();
			break;
		case Rebirth1.Network.ErrorCode.Error_Data_Get_Failed:
			current.dataGetFailed();
			break;
		case Rebirth1.Network.ErrorCode.Error_Network_Connection_Failed:
			current.CommunicationFailed();
			break;
		default:
			current.unknown();
			break;
		}
	}

	/// <summary>
	/// Shows an error of the given kind.
	/// </summary>
	public static void showError(Type type)
	{
		if (current == null)
		{
			CreateCommonErrorObjects(new GameObject("CommonErrorHelper"));
		}
		current.showError(getText("CommonError_" + type), type);
	}

	public static string getText(string key)
	{
		return RebirthUtil.getLocalizedMessage(key);
	}

	#region private methode

	//----------------------------------------------------------------
	private void showError(string message, Type type)
	{
	}
	//----------------------------------------------------------------
	private void onComplete (MessageBox.Selected selected)
	{
	}
	#endregion private methode
}
