using Rebirth1.Duel;
using Rebirth1.GM;
using Rebirth1.Network;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Duel
{
	// Jobs 43 and 44: the duel with its QTE taps and the result roulette, played through the
	// console host against the server stand-in on a loopback port.
	[Collection("Player loop")]
	public class DuelTests : StartMissionListener.IEventListener
	{
		void StartMissionListener.IEventListener.onStartMission(StartMissionResponse response) { }
		void StartMissionListener.IEventListener.onStartMissionFailed(int errorCode) { }

		// Mission 101 (boss Armoured Truck: HP 3000, defence 20; weapon attack 100) started on the
		// server, then the Duel scene; the mission start intro is skipped with a touch.
		string ToBattle(MenuPlay play)
		{
			StartMissionRequest.send(new StartMissionListener(this), "101", "", null);
			gv.Instance.MissionData = new Rebirth1.Model.Mission();
			gv.Instance.MissionData.Id = "101";
			play.Run("wait 10");
			Application.LoadLevel("Duel");
			Assert.Contains("Armoured Truck", play.Run("wait 1"));
			return play.Run("touch 400 300");
		}

		// Ten pockets of material 3001.. and a treasure (3999 x5) in pocket 7, which the draw hit.
		static cRouletteData Roulette()
		{
			cRouletteData data = new cRouletteData();
			data.NormalItems = new cRewardItem[cResultRoulette.ITEM_NUM];
			for (int i = 0; i < data.NormalItems.Length; i++)
			{
				data.NormalItems[i] = new cRewardItem();
				data.NormalItems[i].setParam(GameEnum.Item.material, 3001 + i, GameEnum.Rarity.Bronze, 1);
			}
			data.Treasures = new cRewardItem[] { new cRewardItem() };
			data.Treasures[0].setParam(GameEnum.Item.material, 3999, GameEnum.Rarity.Bronze, 5);
			data.TreasureIndexes = new int[] { 6 };
			data.LotteryIndex = 6;
			return data;
		}

		[Fact]
		public void ThreeTapsOnTheBeatBeatTheBossAndTheWinGoesToTheRoulette()
		{
			using (MenuPlay play = new MenuPlay())
			{
				ToBattle(play);
				Assert.Contains("PERFECT", play.Run("wait 40", "touch 400 300"));
				play.Run("wait 38", "touch 400 300");
				string hit = play.Run("wait 37", "touch 400 300");
				// (100 - 20) × (1 + 16 × 3) takes all of the boss's 3000 HP
				Assert.Contains("3920", hit);
				Assert.Contains("WIN", play.Run("wait 30"));
				// the win ends the mission; its result, then its roulette
				Assert.Contains("GIL", play.Run("touch 400 300", "wait 10"));
				Assert.Contains("1: 5001 x1\n", play.Run("touch 400 300", "wait 2"));
				Assert.Equal("Roulette", Application.loadedLevelName);
			}
		}

		[Fact]
		public void AnEarlyTapMissesALateOneIsGoodAndTheBossLivesOn()
		{
			using (MenuPlay play = new MenuPlay())
			{
				ToBattle(play);
				Assert.Contains("MISS", play.Run("wait 30", "touch 400 300"));
				Assert.Contains("PERFECT", play.Run("wait 48", "touch 400 300"));
				// the third tap lands 0.25 s after the beat: GOOD; damage (100 - 20) × (1 + 0 + 16 + 8)
				Assert.Contains("2000", play.Run("wait 44", "touch 400 300"));
				Assert.Contains("LOSE", play.Run("wait 30"));
				Assert.Equal(1000L, Rebirth1.Duel.Common.CalcData.Defender.BattleParam.hp);
				play.Run("touch 400 300", "wait 2", "tap RETIRE", "wait 2", "tap YES", "wait 10");
				Assert.Equal("Menu", Application.loadedLevelName);
			}
		}

		[Fact]
		public void TheRouletteStopsOnTheDrawnPocketAndShowsItsReward()
		{
			using (MenuPlay play = new MenuPlay())
			{
				mbRouletteManager.RouletteData = Roulette();
				mbRouletteManager.NextScene = "Menu";
				Application.LoadLevel("Roulette");
				string table = play.Run("wait 2");
				Assert.Contains("1: 3001 x1\n", table);
				Assert.Contains("7: 3999 x5\n", table);
				Assert.Contains("GET 7: 3999 x5", play.Run("wait 20", "touch 400 300"));
				play.Run("touch 400 300", "wait 2");
				Assert.Equal("Menu", Application.loadedLevelName);
			}
		}
	}
}
