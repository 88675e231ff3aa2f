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
		showError(getText("CommonError_" + Type.Title), Type.Title);
	}
	void unknown()
	{
		// The codes a screen tells apart get their own kind; the rest abort.
		Type type = Type.Abort;
		switch (this.code)
		{
		case Rebirth1.Network.ErrorCode.Error_User_Not_Exist:
			type = Type.TargetUserIsNotExist;
			break;
		case Rebirth1.Network.ErrorCode.Error_Friend_Count_Limit:
			type = Type.NotEnoughFriendInviteLimit;
			break;
		case Rebirth1.Network.ErrorCode.Error_Invalid_Params:
			type = Type.IllegalAccess;
			break;
		}
		showError(getText("CommonError_" + type), type);
	}
	void accoundLock()
	{
		showError(getText("CommonError_" + Type.Title), Type.Title);
	}
	void notEnoughGem()
	{
		showError(getText("CommonError_" + Type.CRYSTAL_SHORTAGE), Type.CRYSTAL_SHORTAGE);
	}
	void assetBundleLoadFailed()
	{
		showError(getText("CommonError_" + Type.Retry), Type.Retry);
	}
	void sessionTimeOut()
	{
		showError(getText("CommonError_" + Type.Title), Type.Title);
	}

	//--------------------------------------------------
	public void bridgeConnectionFailed ()
	{
		showError(getText("CommonError_" + Type.NETWORK), Type.NETWORK);
	}
	/// <summary>
	/// Only the methods from here down are public; the error cases above can be reached only from
	/// inside this class.
	/// </summary>
	public void currentAppVersionNeedUpdate ()
	{
		showError(getText("CommonError_" + Type.Title), Type.Title);
	}
	public void dataGetFailed()
	{
		showError(getText("CommonError_" + Type.Abort), Type.Abort);
	}
	public void CommunicationFailed()
	{
		showError(getText("CommonError_" + Type.Retry), Type.Retry);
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
		current.Handler = null;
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
		CurrentType = type;
		MessageBox.create("", message, onComplete);
	}
	//----------------------------------------------------------------
	/// <summary>
	/// The box is closed; the screen's handler hears the kind, then the kind's own way on is taken.
	/// </summary>
	private void onComplete (MessageBox.Selected selected)
	{
		if (errorHandler != null)
		{
			errorHandler(retryBtnType);
		}
		switch (retryBtnType)
		{
		case Type.Title:
			MenuHelper.changeSceneTitle();
			break;
		case Type.CRYSTAL_SHORTAGE:
			// The gem shop is a menu screen; outside the menu the message alone is shown.
			if (MenuController.Instance != null)
			{
				MenuController.Instance.select(MenuController.Menu_Shop_Jem);
			}
			break;
		}
	}
	#endregion private methode
}
