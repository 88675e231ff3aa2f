// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the popup window.
public class PopupWindowBase
{
	public enum STATUS
	{
		CLOSED,
		OPENED,
	}

	public static PopupWindowBase sharedManager = new PopupWindowBase();

	public STATUS WindowStatus = STATUS.CLOSED;

	public void closeWindow()
	{
		WindowStatus = STATUS.CLOSED;
	}
}
