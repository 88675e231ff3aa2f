using UnityEngine;

public class UI_TutorialCustom_Bike_ResultStrengthen : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// The only button of the bike strengthen result tutorial.
		/// </summary>
		Confirm
	}
}
