using UnityEngine;

public class UI_TutorialCustom : TutorialMenuContents
{
	public enum ButtonFilter
	{
        /// <summary>
        /// One value per button of the custom tutorial screen.
        /// </summary>
        ChangeFieverGauge, EquipChange, Weapon, Materia, Bike, Costume, Material
    }
}
