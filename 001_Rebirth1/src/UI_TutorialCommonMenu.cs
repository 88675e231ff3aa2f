using UnityEngine;

public class UI_TutorialCommonMenu : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// One value per button of the common menu tutorial screen.
		/// </summary>
		Back, GSRecover, Custom, Friend, Home, Mission, Others, Shop, Talk
	}
}
