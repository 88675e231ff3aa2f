using Xunit;

namespace Rebirth1.Tests.Others
{
	// Job 38: a serial code under ETC, and another player's invite code, put their gifts in the gift
	// box, once.
	[Collection("Player loop")]
	public class SerialCodeTests
	{
		[Fact]
		public void ACodeShowsItsGiftsOnceAndAnUnknownCodeIsRefused()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap ETC", "wait 5", "tap onClick_SerialCode", "wait 5");
				Assert.Contains("SerialCodeNotAvailable", play.Run("type serialCode NOSUCHCODE", "tap onClick_SerialCode", "wait 10"));
				string gifts = play.Run("tap okLabel", "type serialCode WELCOME2024", "tap onClick_SerialCode", "wait 10");
				Assert.Contains("Crystal\nx10\n", gifts);
				Assert.Contains("SerialCodeAlreadyInput", play.Run("tap onClick_ReEnter", "type serialCode WELCOME2024", "tap onClick_SerialCode", "wait 10"));
			}
		}

		// No screen of the first commit opens the invite code screen yet; it is selected here as
		// the friend screens would select it.
		[Fact]
		public void AnInviteCodeIsTakenOnce()
		{
			using (MenuPlay play = new MenuPlay())
			{
				MenuController.Instance.select(MenuController.Menu_Friend_InviteCode);
				Assert.Contains("InviteCodeNotExist", play.Run("type inviteCode R99999", "tap onClick_Decide", "wait 10"));
				Assert.Contains("InviteCodeAccepted", play.Run("tap okLabel", "type inviteCode R20001", "tap onClick_Decide", "wait 10"));
				play.Run("tap okLabel", "wait 10");
				MenuController.Instance.select(MenuController.Menu_Friend_InviteCode);
				Assert.Contains("InviteCodeAlreadyInput", play.Run("type inviteCode R20002", "tap onClick_Decide", "wait 10"));
			}
		}
	}
}
