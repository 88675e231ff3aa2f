using UnityEngine;

public class MenuContents : MyMonoBehaviour
{
	/// <summary>
	/// Members are declared in the numbered step order. Inserting one shifts the int values of
	/// every member after it.
	/// </summary>
	public enum Fade
	{
		ObjectDisable,	// 1, disable the object.
		FadeInStart,	// 2, next frame, play fade in.
		FadeInNow,		// 3, doing fade in.
		ObjectEnable,	// 4, next frame, enable the object.
		FadeOutStart,	// 5, next frame, play fade out.
		FadeOutNow,		// 6, doing fade out.
	}

	public delegate void CompleteEventHandler();

	/// <summary>
	/// Starts false for every instance.
	/// </summary>
	bool isFadeInOnlyOnce = false;
	CompleteEventHandler handler = null;
	ConnectionManager connectionManager = new ConnectionManager();
	UIPanel mPanel;
	UIWidget mWidget;
	Fade mFadeState;

	/// <summary>
	/// The screen over the menus (UI_RealityScreen), which sets itself here.
	/// </summary>
	public static GameObject realityScreen;

	// data mutator.
	public bool Enable { set { this.transform.gameObject.SetActive( value ); } }
	public CompleteEventHandler Handler { set { this.handler = value; } }
	UIPanel Panel { set { this.mPanel = value; } }
	UIWidget Widget { set { this.mWidget = value; } }
	public Fade FadeState { set { this.mFadeState = value; } }
	/// <summary>
	/// Writes to both the panel and the widget, skipping whichever is null. If neither is set,
	/// assigning Alpha has no effect.
	/// </summary>
	public float Alpha { set { if( this.mPanel != null ) { this.mPanel.alpha = value; }
		if( this.mWidget != null ) { this.mWidget.alpha = value;
		} } }
	
	
	/// <summary>
	/// This screen's requests and their retries.
	/// </summary>
	protected ConnectionManager getConnectionManager()
	{
		return this.connectionManager;
	}

	// Call from MenuController when fade-in.
	public void startFadeIn()
	{
	}

	virtual protected void animateNode()
	{
	}

	virtual protected void changeScene( string sceneName )
	{
		FileManager.Instance.ChangeScene( sceneName );
	}

	/// <summary>
	/// onEnter and onLeave are virtual so that subclasses can replace them; each receives the
	/// handler to run on completion.
	/// </summary>
	virtual public void onEnter( CompleteEventHandler handler )
	{
		handler();
	}

	virtual public void onLeave( CompleteEventHandler handler )
	{
		handler();
	}
}
