using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Derives from MyMonoBehaviour, not MenuContents. Its CompleteEventHandler is a separate delegate
/// type, so it is not interchangeable with MenuContents.CompleteEventHandler.
/// </summary>
public class TutorialMenuContents : MyMonoBehaviour
{
	public delegate void CompleteEventHandler();
	
	CompleteEventHandler handler = null;

	/// <summary>
	/// Starts at 0. Only this class and subclasses can set it, through Step.
	/// </summary>
	int step = 0;

	[SerializeField]
	protected List<GameObject> filters;

	//-------------------------------------------
	public virtual void onEnter( CompleteEventHandler handler )
	{
	}
	
	//-------------------------------------------
	public virtual void onLeave( CompleteEventHandler handler )
	{
	}

	//-------------------------------------------
	public virtual void setEnableButtonFilters( int enableButtonIndex )
	{
	}
	/// <summary>
	/// Overload taking several button indices instead of one.
	/// </summary>
	public virtual void setEnableButtonFilters( List<int> enableButtonIndexList )
	{
	}

	//-------------------------------------------
	public virtual void setEnableButtonFilter( int enableFilterButtonIndex, bool enable )
	{
	}

	/// <summary>
	/// Switches the whole GameObject, and with it the children.
	/// </summary>
	public bool Enable { set { this.transform.gameObject.active = value; } }
	public CompleteEventHandler Handler { set { this.handler = value; } }
	protected int Step { set { this.step = value; } }
}
