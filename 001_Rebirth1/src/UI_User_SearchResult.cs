using System.Collections.Generic;
using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Window of the users a search found: a row per user (name, level, comment). A click on a row
/// sends onClick_FriendRequest with that user to target and closes the window.
/// </summary>
public class UI_User_SearchResult : MonoBehaviour
{
	protected GameObject target;
	private readonly Dictionary<GameObject, object> users = new Dictionary<GameObject, object>();

	public static void create( GameObject target, GameObject parent, SearchUserResponse result )
	{
		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_USER_SEARCH_RESULT_PREFAB );
		UI_User_SearchResult node = NGUITools.AddChild( parent, prefab ).GetComponent<UI_User_SearchResult>();
		node.target = target;

		foreach( FriendRequest user in result.Result )
		{
			node.addLabel( node.addUser( user, user.Name, user.Level ), user.Introduction );
		}
	}

	/// <summary>
	/// The row of a user: name and level; a click on it chooses that user.
	/// </summary>
	protected GameObject addUser( object user, string name, long level )
	{
		GameObject row = addLabel( this.gameObject, name );
		addLabel( row, "Lv " + level );
		UIButtonMessage message = row.AddComponent<UIButtonMessage>();
		message.target = this.gameObject;
		message.functionName = "onClick_User";
		this.users[row] = user;
		return row;
	}

	private GameObject addLabel( GameObject parent, string text )
	{
		GameObject label = new GameObject( text );
		label.transform.parent = parent.transform;
		label.AddComponent<UILabel>().text = text;
		return label;
	}

	void onClick_User( GameObject row )
	{
		this.target.SendMessage( "onClick_FriendRequest", this.users[row] );
		GameObject.Destroy( this.gameObject );
	}
}
