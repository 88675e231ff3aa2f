using UnityEngine;

/// <summary>
/// The grid view of the screen on show: its list object (the grid whose children are the rows)
/// and the labels that show its filter and sort.
/// </summary>
public class GridViewUtil
{
	public static UILabel FilterLabel;
	public static UILabel SortTypeLabel;

	private static GameObject listObject;

	/// <summary>
	/// The list a screen has just built; the next one replaces it.
	/// </summary>
	public static void setListObject( GameObject obj )
	{
		listObject = obj;
	}

	public static GameObject getListObject()
	{
		return listObject;
	}

	/// <summary>
	/// Deletes every row of the list (at the end of the frame) and forgets the list.
	/// </summary>
	public static void deleteAllListObject()
	{
		if( listObject == null )
		{
			return;
		}
		foreach( Transform child in listObject.transform )
		{
			Object.Destroy( child.gameObject );
		}
		listObject = null;
	}
}
