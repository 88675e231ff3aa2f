using UnityEngine;

public class UI_TutorialCustom_Materia_StrengthenMaterial : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// Buttons of the materia strengthen material tutorial screen.
		/// </summary>
		Execute, ChangeFieverGauge, MaterialList
	}
}
