using Rebirth1.Duel;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Result
{
	// Jobs 41 and 42: the chase's goal hands over to the duel boss; a win sends the mission's end and
	// shows its result and roulette, a loss offers continue (gems) or retire. Console host, loopback server.
	[Collection("Player loop")]
	public class ResultTests
	{
		// The first mission of chapter 1, ridden to its goal: the boss duel, its intro skipped.
		static void ToDuel(MenuPlay play)
		{
			play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap The Highway", "wait 10");
			play.Run("tap onClick_Ready", "wait 10", "tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
			cMakeMap map = Object.FindObjectOfType<cMakeMap>();
			play.Run("wait " + (int)(map.TotalDistance / 0.3f / 1.5432099f / 2f));
			for (int i = 0; i < 100 && Application.loadedLevelName != "Duel"; i++)
			{
				play.Run("wait 1");
			}
			Assert.Contains("Armoured Truck", play.Run("wait 1"));
			play.Run("touch 400 300");
		}

		// Three taps on the beat: 3920 damage beats the boss's 3000 HP.
		static string Win(MenuPlay play)
		{
			play.Run("wait 40", "touch 400 300", "wait 38", "touch 400 300", "wait 37", "touch 400 300");
			return play.Run("wait 30");
		}

		[Fact]
		public void TheWinSendsTheEndShowsItsRewardAndTheRouletteGivesTheDrawnPocket()
		{
			using (MenuPlay play = new MenuPlay())
			{
				ToDuel(play);
				Assert.Contains("WIN", Win(play));
				string result = play.Run("touch 400 300", "wait 10");
				Assert.True(cMissionEndBridge.cleared);
				Assert.Contains("GIL\n200\n", result);
				Assert.Contains("EXP\n60\n", result);
				// the rank bars, one an evaluation and the total; the materia panel once the rewards are shown
				Assert.Contains("TOTAL\n4000\n/4000\n", result);
				Assert.Null(GameObject.Find("ResultPanel3"));
				play.Run("wait 90");
				Assert.NotNull(GameObject.Find("ResultPanel3"));
				// the pockets cycle through the three materials; the drawn one is given at once
				Assert.Contains("1: 5001 x1\n", play.Run("touch 400 300", "wait 10"));
				Assert.Equal("Roulette", Application.loadedLevelName);
				Assert.True(cAddRewardBridge.done);
				play.Run("wait 20", "touch 400 300", "wait 2", "touch 400 300", "wait 5");
				Assert.Equal("Menu", Application.loadedLevelName);
			}
		}

		[Fact]
		public void ALostDuelContinuesWithGemsAgainstTheWoundedBoss()
		{
			using (MenuPlay play = new MenuPlay())
			{
				ToDuel(play);
				// an early tap misses: 2000 of the 3000 HP
				play.Run("wait 30", "touch 400 300", "wait 48", "touch 400 300", "wait 44", "touch 400 300");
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
		public void AContinueShortOfGemsShowsThePanelAgainAndTheShopReturnsToIt()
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
			}
		}
	}
}
