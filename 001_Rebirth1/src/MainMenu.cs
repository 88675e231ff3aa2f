using UnityEngine;

/// <summary>
/// The menu beside the information windows. Entered, it opens the screen of its agent's category.
/// </summary>
public class MainMenu : MyMonoBehaviour
{
	public delegate void CompleteHandler(GameObject window);

	public void enter(CompleteHandler handler)
	{
		bool help = GetComponent<MenuAgent>().CategoryType == TitleCategory.InformationCategory.Help;
		MenuController.Instance.select(help ? MenuController.Menu_Others_Help : MenuController.Menu_Others_Credit);
		handler(gameObject);
	}
}
