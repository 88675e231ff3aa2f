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
	}
	
	
	public delegate void CompleteHandler(Type type); 
	private int code;
	private Type retryBtnType = Type.None;
	private CompleteHandler errorHandler; 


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
