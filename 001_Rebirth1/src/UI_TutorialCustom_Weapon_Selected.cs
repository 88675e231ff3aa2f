using UnityEngine;

public class UI_TutorialCustom_Weapon_Selected : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// Buttons shown for a selected weapon in the tutorial.
		/// </summary>
		Equip, Strengthen, EquipMateria, Decomposition, Favorite, ViewWeapon
	}

}
