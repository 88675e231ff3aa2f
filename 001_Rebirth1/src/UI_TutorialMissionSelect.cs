using Rebirth1.Network;
using Rebirth1.Model;

public class UI_TutorialMissionSelect : TutorialMenuContents
{
	/// <summary>
	/// Values run from Ready 0 to ConsumeGSIconFingerParent 5. The trailing comma is legal and adds
	/// no member.
	/// </summary>
	public enum ButtonFilter
	{
		Ready,
		ChangeWeapon,
		ClearItem,
		EnemyInformation,
		GSIconFingerParent,
		ConsumeGSIconFingerParent,
	};
}
