using UnityEngine;

public class UI_TutorialCustom_TopMateria : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// Materia top tutorial buttons; list items are numbered 1 to 8.
		/// </summary>
		SellMateria,
		Sort, Filter, Plus,
		ListItem1, ListItem2, ListItem3, ListItem4,
		ListItem5, ListItem6, ListItem7, ListItem8
	}
}
