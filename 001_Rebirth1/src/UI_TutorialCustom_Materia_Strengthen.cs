using UnityEngine;

public class UI_TutorialCustom_Materia_Strengthen : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// Materia strengthen tutorial buttons; list item values are numbered from 1.
		/// </summary>
		Execute, Unselect, Sort, Plus,
		ListItem1, ListItem2, ListItem3, ListItem4, ListItem5, ListItem6
	}
}
