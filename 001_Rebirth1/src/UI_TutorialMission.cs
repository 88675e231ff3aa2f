using Rebirth1.Network;
using Rebirth1.Model;

public class UI_TutorialMission : TutorialMenuContents
{
	/// <summary>
	/// Values are numbered from 0 in declaration order, from TabDaily 0 to List_4 6. Inserting a
	/// member shifts every later value.
	/// </summary>
	public enum ButtonFilter
	{
		TabDaily,
		TabEvent,
		TabNormal,
		List_1,
		List_2,
		List_3,
		List_4
	};
}
