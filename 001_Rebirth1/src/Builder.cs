using UnityEngine;

/// <summary>
/// Builds a window from its prefab (a Resources path): under the parent given, else at the top,
/// named as asked, then handed to the complete handler.
/// </summary>
public class Builder
{
	public delegate void CompleteHandler(GameObject window);

	public class Path
	{
		public const string mainMenu			= "UI/Prefab/MainMenu";
		public const string UI_OthersSupport	= "UI/Prefab/Others/UI_OthersSupport";
	}

	public static GameObject instantiate(string path, GameObject parent = null, CompleteHandler _completeHandler = null, string name = null)
	{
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
