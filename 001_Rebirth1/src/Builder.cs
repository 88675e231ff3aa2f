using UnityEngine;

/// <summary>
/// Builds a window from its prefab (a Resources path): under the parent given, else at the top,
/// named as asked, then handed to the complete handler. A path that names a menu screen (a
/// MenuController.Menu_* value) shows that screen through MenuController instead.
/// </summary>
public class Builder
{
	public delegate void CompleteHandler(GameObject window);

	public class Path
	{
		public const string mainMenu			= "UI/Prefab/MainMenu";
		public const string UI_OthersSupport	= "UI/Prefab/Others/UI_OthersSupport";
		public const string UI_OthersUserSetting		= MenuController.Menu_Others_UserSetting;
		public const string UI_OthersSerialCodeInput	= MenuController.Menu_Others_SerialCode;
		public const string UI_OthersLanguageSelect	= MenuController.Menu_Others_Language;
		public const string UI_OthersGameSetting		= MenuController.Menu_Others_GameSetting;
		public const string UI_LicenseWindow			= MenuController.Menu_Others_License;
		public const string PlayGamesDataBackup		= MenuController.Menu_Others_DataBackup;
	}

	public static GameObject instantiate(string path, GameObject parent = null, CompleteHandler _completeHandler = null, string name = null)
	{
		if (path.StartsWith("Menu_"))
		{
			MenuController.Instance.select(path);
			return MenuController.Instance.getMenu<MenuContents>(path).gameObject;
		}
		GameObject window = NGUITools.AddChild(parent, Resources.Load<GameObject>(path));
		if (name != null)
		{
			window.name = name;
		}
		if (_completeHandler != null)
		{
			_completeHandler(window);
		}
		return window;
	}

	public static GameObject instantiate(string path, string _name)
	{
		return instantiate(path, null, null, _name);
	}
}
