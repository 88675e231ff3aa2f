using UnityEngine;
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
				Assert.Contains("このシリアルコードは使えません", play.Run("type serialCode NOSUCHCODE", "tap onClick_SerialCode", "wait 10"));
				// The result menu lists the gifts.
				string gifts = play.Run("tap okLabel", "type serialCode WELCOME2024", "tap onClick_SerialCode", "wait 10");
				Assert.Contains("Crystal\nx10\n", gifts);
				Assert.NotNull(Object.FindObjectOfType<UI_Others_SerialCodeResult>());
				// Leaving the screen deletes the result menu.
				play.Run("tap onClick_Back", "wait 5");
				Assert.Null(Object.FindObjectOfType<UI_Others_SerialCodeResult>());
				Assert.Contains("このシリアルコードは入力済みです", play.Run("tap onClick_SerialCode", "wait 5", "type serialCode WELCOME2024", "tap onClick_SerialCode", "wait 10"));
			}
		}

		// The invite code screen opens from the friend screen.
		[Fact]
		public void AnInviteCodeIsTakenOnce()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap FRIEND", "wait 5", "tap onClick_InvitationCord", "wait 5");
				Assert.Contains("この招待コードは見つかりません", play.Run("type inviteCode R99999", "tap onClick_Decide", "wait 10"));
				Assert.Contains("招待コードを受け付けました", play.Run("tap okLabel", "type inviteCode R20001", "tap onClick_Decide", "wait 10"));
				play.Run("tap okLabel", "wait 10");
				play.Run("tap FRIEND", "wait 5", "tap onClick_InvitationCord", "wait 5");
				Assert.Contains("招待コードは入力済みです", play.Run("type inviteCode R20002", "tap onClick_Decide", "wait 10"));
			}
		}
	}
}
