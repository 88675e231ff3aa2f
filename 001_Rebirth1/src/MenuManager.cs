using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens a menu from its prefab (MenuDefine.Prefab) over the screen, entered (a menu screen), and
/// deletes it again.
/// </summary>
public class MenuManager
{
	public static readonly MenuManager Instance = new MenuManager();

	private readonly Dictionary<string, GameObject> menus = new Dictionary<string, GameObject>();

	public GameObject openMenu(string prefab)
	{
		deleteMenu(prefab);
		GameObject menu = NGUITools.AddChild(null, Resources.Load<GameObject>(prefab));
		menus[prefab] = menu;
		MenuContents contents = menu.GetComponent<MenuContents>();
		if (contents != null)
		{
			contents.onEnter(delegate {});
		}
		return menu;
	}

	/// <summary>
	/// The menu of that prefab, if one is open.
	/// </summary>
	public void deleteMenu(string prefab)
	{
		GameObject menu;
		if (menus.TryGetValue(prefab, out menu))
		{
			GameObject.Destroy(menu);
			menus.Remove(prefab);
		}
	}
}
