using Rebirth1.Network;
using Rebirth1.Model;

public class UI_TutorialHome : TutorialMenuContents
{
	/// <summary>
	/// Values are numbered from 0 in declaration order: GiftBox 0, InformationList 1, EventBanner
	/// 2. Reordering changes them.
	/// </summary>
	public enum ButtonFilter
	{
		GiftBox,
		InformationList,
		EventBanner
	};
}
