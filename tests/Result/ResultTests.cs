using Rebirth1.Duel;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Result
{
	// Jobs 41-44: the ride of the first mission hands over to its boss duel with QTE taps; a win
	// sends the mission's end and shows its result and roulette, a loss offers continue (gems) or
	// retire. Console host, loopback server.
	[Collection("Player loop")]
	public class ResultTests
	{
		// The first mission of chapter 1: two swipes cut down its enemy, the ride goes on to the goal
		// (about three minutes) and the boss duel, its intro skipped.
		static void ToDuel(MenuPlay play)
		{
			play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap The Highway", "wait 10");
			play.Run("tap onClick_Ready", "wait 10", "tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
			play.Run("wait 90", "drag 300 200 420 200", "wait 5", "drag 300 200 420 200", "wait 5");
			for (int i = 0; i < 6000 && Application.loadedLevelName != "Duel"; i++)
			{
				play.Run("wait 1");
			}
			Assert.Contains("Armoured Truck", play.Run("wait 1"));
			play.Run("touch 400 300");
		}

		[Fact]
		public void TheWinSendsTheRideAndShowsItOnTheResultAndTheRouletteOfTheServersPockets()
		{
			using (MenuPlay play = new MenuPlay())
			{
				ToDuel(play);
				// three taps on the beat: (100 - 20) × (1 + 16 × 3) takes all of the boss's 3000 HP
				Assert.Contains("PERFECT", play.Run("wait 40", "touch 400 300"));
				play.Run("wait 38", "touch 400 300");
				Assert.Contains("3920", play.Run("wait 37", "touch 400 300"));
				Assert.Contains("WIN", play.Run("wait 30"));
				string result = play.Run("touch 400 300", "wait 10");
				Assert.True(cMissionEndBridge.cleared);
				// the kill counted (100 a kill), three minutes and the boss ridden of the five (10 a second left),
				// no damage taken: rank 3
				Assert.Contains("RANK 3\n", result);
				Assert.Contains("敵の撃破\n1\n100\n/1000\n", result);
				Assert.Contains("クリアタイム\n03:02\n1180\n/3000\n", result);
				Assert.Contains("GIL\n200\n", result);
				Assert.Null(GameObject.Find("ResultPanel3"));
				play.Run("wait 90");
				Assert.NotNull(GameObject.Find("ResultPanel3"));
				// the mission's rewards in the pockets, the kill's drop (a Gear) one more in its pocket
				// as a treasure; the drawn pocket, that treasure, is given at once
				string roulette = play.Run("touch 400 300", "wait 10");
				Assert.Equal("Roulette", Application.loadedLevelName);
				Assert.Contains("1: 5001 x1\n2: 5002 x2\n3: 5003 x1\n4: 5001 x2\n", roulette);
				Assert.True(cAddRewardBridge.done);
				Assert.Contains("GET 2: 5002 x2", play.Run("wait 20", "touch 400 300", "wait 2"));
				play.Run("touch 400 300", "wait 5");
				Assert.Equal("Menu", Application.loadedLevelName);
			}
		}

		[Fact]
		public void ALostDuelContinuesWithGemsAgainstTheWoundedBoss()
		{
			using (MenuPlay play = new MenuPlay())
			{
				ToDuel(play);
				// an early tap misses, a late one is good: (100 - 20) × (1 + 0 + 16 + 8), 2000 of the 3000 HP
				Assert.Contains("MISS", play.Run("wait 30", "touch 400 300"));
				Assert.Contains("PERFECT", play.Run("wait 48", "touch 400 300"));
				Assert.Contains("2000", play.Run("wait 44", "touch 400 300"));
				Assert.Contains("LOSE", play.Run("wait 30"));
				Assert.Contains("CONTINUE", play.Run("touch 400 300", "wait 2"));
				Assert.Contains("YES", play.Run("tap RETIRE", "wait 2"));
				string again = play.Run("tap NO", "wait 2", "tap CONTINUE", "wait 5");
				Assert.Contains("Armoured Truck", again);
				Assert.DoesNotContain("LOSE", again);
				Assert.Equal(1000L, Rebirth1.Duel.Common.CalcData.Defender.BattleParam.hp);

				// the same taps again take its last 1000 HP
				play.Run("touch 400 300", "wait 30", "touch 400 300", "wait 48", "touch 400 300", "wait 44", "touch 400 300");
				Assert.Contains("WIN", play.Run("wait 30"));
				Assert.Contains("GIL", play.Run("touch 400 300", "wait 10"));
			}
		}

		[Fact]
		public void AContinueShortOfGemsShowsThePanelAgainAndTheShopReturnsToItThenRetireEnds()
		{
			GameServer.MasterData master = GameServer.MasterData.Load();
			master.Section("settings")["ContinueMissionGem"] = 100L;
			using (MenuPlay play = new MenuPlay("Rider", master))
			{
				ToDuel(play);
				play.Run("wait 30", "touch 400 300", "wait 48", "touch 400 300", "wait 44", "touch 400 300");
				Assert.Contains("LOSE", play.Run("wait 30"));
				// 100 gems a continue: the error box, then the panel again; its shop goes back to it
				Assert.Contains("OK", play.Run("touch 400 300", "wait 2", "tap CONTINUE", "wait 5"));
				Assert.Contains("SHOP", play.Run("tap okLabel", "wait 5"));
				Assert.Contains("10 Crystals", play.Run("tap SHOP", "wait 10"));
				Assert.Contains("CONTINUE", play.Run("tap BACK", "wait 5"));
				play.Run("tap RETIRE", "wait 2", "tap YES", "wait 10");
				Assert.Equal("Menu", Application.loadedLevelName);
			}
		}
	}
}
