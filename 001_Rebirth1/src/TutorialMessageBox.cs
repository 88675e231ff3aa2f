using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class TutorialMessageBox : UniqueComponent< TutorialMessageBox >
{
	/// <summary>
	/// Takes no arguments and returns nothing, so a callback must capture any state it needs
	/// itself.
	/// </summary>
	public delegate void TutorialMessageBoxCallback();

	public enum TutorialMessageBoxKind
	{
		Tap,
		NoTap
	}

	public enum TutorialMessageBoxPosition
	{
		Top,
		Center,
		Bottom
	}

	#region member
	/// <summary>
	/// Unity serializes private fields marked SerializeField. Renaming one drops the reference
	/// saved in the scene or prefab.
	/// </summary>
	[SerializeField]
	private UILabel nameValue;

	[SerializeField]
	private UILabel messageValue;

	[SerializeField]
	private GameObject fillter;

	[SerializeField]
	private GameObject messageWindow;

	[SerializeField]
	private UIAnchor[] messageWindowPositionAnchor;

	[SerializeField]
	private UIButton messageWindowButton;

	[SerializeField]
	private GameObject iconFinger;

	[SerializeField]
	private UIAnchor messageWindowAnchor;

	private global::TutorialMessageBox.TutorialMessageBoxCallback callback;

	private global::TutorialMessageBox.TutorialMessageBoxKind currentKind;
	#endregion

	#region proparty
	/// <summary>
	/// Write-only. Code outside this class cannot read back the callback or the kind.
	/// </summary>
	public TutorialMessageBox.TutorialMessageBoxCallback Callback
	{
		set
		{
		}
	}

	public TutorialMessageBox.TutorialMessageBoxKind Kind
	{
		set
		{
		}
	}
	#endregion

	protected override void initialize()
	{
	}

	private void Start()
	{
	}

	public void onClick_Window()
	{
	}

	public void close()
	{
	}

	public void setMessage( string m )
	{
	}

	public void setName( string name )
	{
	}

	public void setPosition( TutorialMessageBox.TutorialMessageBoxPosition kind )
	{
	}

	#region static methods
	public static void infoNoTap( string name, string messageId, TutorialMessageBox.TutorialMessageBoxCallback okEvent = null, TutorialMessageBox.TutorialMessageBoxPosition pos = global::TutorialMessageBox.TutorialMessageBoxPosition.Bottom )
	{
	}

	/// <summary>
	/// args is a params array after two optional parameters. Passing format arguments positionally
	/// therefore requires okEvent and pos to be given first.
	/// </summary>
	public static void info( string name, string messageId, TutorialMessageBox.TutorialMessageBoxCallback okEvent = null, TutorialMessageBox.TutorialMessageBoxPosition pos = global::TutorialMessageBox.TutorialMessageBoxPosition.Bottom, params object[] args )
	{
	}

	/// <summary>
	/// Defaults to Tap with a null callback. info and infoNoTap instead default the position to
	/// Bottom and okEvent to null.
	/// </summary>
	public static void show( string name, string message, bool isFillter, TutorialMessageBox.TutorialMessageBoxKind kind = global::TutorialMessageBox.TutorialMessageBoxKind.Tap, TutorialMessageBox.TutorialMessageBoxCallback callback = null )
	{
	}
	#endregion
}
