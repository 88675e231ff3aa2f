using UnityEngine;

/// <summary>
/// Opens a screen from its prefab (a Resources path) under the parent given, and enters it.
/// </summary>
public class MenuBase
{
	public static MenuContents openMenu( string path, GameObject parent )
	{
		MenuContents menu = NGUITools.AddChild( parent, Resources.Load<GameObject>( path ) ).GetComponent<MenuContents>();
		menu.onEnter( delegate {} );
		return menu;
	}
}
