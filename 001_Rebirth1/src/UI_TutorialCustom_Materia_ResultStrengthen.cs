using UnityEngine;

public class UI_TutorialCustom_Materia_ResultStrengthen : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// The only button of the materia strengthen result tutorial.
		/// </summary>
		Confirm
	}
}
