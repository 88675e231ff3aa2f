using Rebirth1.Network;
using Rebirth1.Model;

public class UI_TutorialCustom_Weapon_Strengthen : TutorialMenuContents
{
	/// <summary>
	/// Values are numbered from 0 in declaration order: Execute 0, ChangeFieverGauge 1,
	/// MaterialList 2. Inserting or reordering members shifts every later value.
	/// </summary>
	public enum ButtonFilter
	{
		Execute,
		ChangeFieverGauge,
		MaterialList
	};
}
