using UnityEngine;

public class UI_TutorialCustom_Materia_Selected : TutorialMenuContents
{
	public enum ButtonFilter
	{
		/// <summary>
		/// Buttons shown for a selected materia in the tutorial.
		/// </summary>
		Strengthen, Evolve, Favorite
	}
}
