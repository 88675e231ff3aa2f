using UnityEngine;

public class UI_TutorialCustom_Bike_Strengthen : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// Buttons of the bike strengthen tutorial screen.
		/// </summary>
		Execute, ChangeFieverGauge, MaterialList
	}
}
