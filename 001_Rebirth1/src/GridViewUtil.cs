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
	/// Deletes every row of the list (at the end of the frame) and forgets the list. The rows leave
	/// the list at once, so that a list built again in the same frame is laid out without them.
	/// </summary>
	public static void deleteAllListObject()
	{
		if( listObject == null )
		{
			return;
		}
		Transform list = listObject.transform;
		for( int i = list.childCount - 1; i >= 0; i-- )
		{
			Transform child = list.GetChild( i );
			child.parent = null;
			Object.Destroy( child.gameObject );
		}
		listObject = null;
	}
}
