using UnityEngine;

public class UI_TutorialCustom_Weapon_ChangeMateria : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// Slots are numbered 1 to 4 and list items 1 to 8.
		/// </summary>
		Off,
		Plus, Sort, MateriaSlot1, MateriaSlot2, MateriaSlot3, MateriaSlot4,
		ListItem1, ListItem2, ListItem3, ListItem4,
		ListItem5, ListItem6, ListItem7, ListItem8
	}
}
