using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Home
{
	// Jobs 3 to 5: the home screen's notices and event banners, the event detail with its ranking
	// and reward, and the gift box. A row's button, which its prefab would wire, is tapped by the
	// row's object name (the first such row).
	[Collection("Player loop")]
	public class HomeTests
	{
		[Fact]
		public void TheNoticesAreListedNewestFirstAndTheEventBannerLeadsToItsRankingAndReward()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("ETC\n2024/01/01Thank you ...", play.Run());
				Assert.Contains("The night run event is on.\nEvent\n2024/01/01\nThank you for playing.\nWelcome\n", play.Run("tap onClick_InformationList", "wait 5"));

				play.Run("tap onClick_Back", "wait 5", "tap UI_EventBannerItem(Clone)", "wait 10");
				// The other players' scores and the player's event points, highest first.
				Assert.Contains("1 Kaito Lv 12 120\n2 Rin Lv 8 40\n", play.Run("tap onClick_Ranking", "wait 10"));
				Assert.Contains("Night run points reached 0/50", play.Run("tap onClick_Back", "wait 5", "tap onClick_RewardConfirm", "wait 10"));
			}
		}

		[Fact]
		public void AGiftReceivedGoesToThePlayerAndToTheHistory()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("Gil\nWelcome\nLong Sword\nWelcome\n", play.Run("tap onClick_GiftBox", "wait 20"));
				long gil = gv.Instance.My.Gil;
				string box = play.Run("tap UI_GiftBoxItem(Clone)", "wait 20", "tap okLabel", "wait 5");
				Assert.DoesNotContain("Gil\n", box);
				Assert.Equal(gil + 1000, gv.Instance.My.Gil);

				// Receive-all takes the rest; the history then holds all three.
				Assert.DoesNotContain("Long Sword\n", play.Run("tap onClick_GetAllButton", "wait 20", "tap okLabel", "wait 5"));
				string history = play.Run("tap onClick_HistoryButton", "wait 10");
				Assert.Contains("Gil\n", history);
				Assert.Contains("Long Sword\n", history);
				Assert.Contains("Gear\n", history);
			}
		}
	}
}
