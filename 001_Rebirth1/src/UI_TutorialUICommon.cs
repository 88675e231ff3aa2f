using Rebirth1.Network;
using Rebirth1.Model;

public class UI_TutorialUICommon : TutorialMenuContents
{
	/// <summary>
	/// OK is 0, Yes 1 and No 2. The enum has no [Flags], so the values are not meant to be
	/// combined.
	/// </summary>
	public enum ButtonFilter
	{
		OK,
		Yes,
		No
	};

	/// <summary>
	/// Takes a single ButtonFilter value, not a set of them.
	/// </summary>
	public void setEnableButtonFilters( UI_TutorialUICommon.ButtonFilter enableButtonFilter )
	{
	}
}
