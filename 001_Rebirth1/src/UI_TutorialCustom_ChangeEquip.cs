using UnityEngine;

public class UI_TutorialCustom_ChangeEquip : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// Buttons of the equipment change tutorial, grouped by weapon, materia, bike and costume.
		/// </summary>
		ChangeEquipWeapon,
        ChangeEquipMateria,
		EquipWeaponStrengthen, WeaponView,
		ChangeEquipBike, StrengthenBike, BikeView,
		ChangeEquipCostume,
	}
}
