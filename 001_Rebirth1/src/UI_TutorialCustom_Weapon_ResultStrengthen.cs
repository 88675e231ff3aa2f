using UnityEngine;

public class UI_TutorialCustom_Weapon_ResultStrengthen : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// The only button of the weapon strengthen result tutorial.
		/// </summary>
		Confirm
	}
}
