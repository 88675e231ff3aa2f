using System.Collections.Generic;
using System.Text.RegularExpressions;
using GameServer;
using Rebirth1.Model;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Home
{
	// Jobs 3 to 5: the home screen's notices and event banners, the event detail with its ranking
	// and reward, and the gift box. A row's button, which its prefab would wire, is tapped by the
	// row's object name (the first such row that shows).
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

				Assert.Contains("Ride the night run and collect event points.", play.Run("tap onClick_Back", "wait 5", "tap UI_EventBannerItem(Clone)", "wait 10"));
				// The other players' scores and the player's event points, highest first.
				Assert.Contains("1 Kaito Lv 12 120\n2 Rin Lv 8 40\n", play.Run("tap onClick_Ranking", "wait 10"));
				Assert.Contains("Night run points reached 0/50", play.Run("tap onClick_Back", "wait 5", "tap onClick_RewardConfirm", "wait 10"));
			}
		}

		[Fact]
		public void EachVisitToHomeShowsTheBannersOnceAndTheArrowTurnsToTheBossEventWithARowPerMission()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap SHOP", "wait 5", "tap HOME", "wait 10", "tap SHOP", "wait 5", "tap HOME", "wait 10");
				Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<UI_EventBannerItem>().Length);
				// HOME tapped on home enters it anew.
				play.Run("tap HOME", "wait 10", "tap HOME", "wait 10");
				Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<UI_EventBannerItem>().Length);

				string boss = play.Run("tap onClick_BannerRight", "tap UI_EventBannerItem(Clone)", "wait 10");
				Assert.Contains("Event points reached\n0/100\nBoss rush points reached\n0/300\nBeat the boss of the boss rush for event points.", boss);
				// Back and in again: the rows are not doubled.
				play.Run("tap onClick_Back", "wait 10", "tap onClick_BannerLeft", "tap onClick_BannerLeft");
				Assert.Contains("Ride the night run", play.Run("tap UI_EventBannerItem(Clone)", "wait 10"));
				play.Run("tap onClick_Back", "wait 10", "tap onClick_BannerRight");
				Assert.Contains("\nBoss rush points reached\n0/300\nBeat the boss", play.Run("tap UI_EventBannerItem(Clone)", "wait 10"));
			}
		}

		[Fact]
		public void TheBossEventOffersItsMissionOnceStartedAndItsRewardOnceCleared()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Rebirth1.Model.Mission mission = new Rebirth1.Model.Mission { Id = "1101" };
				EventMission eventMission = new EventMission { EventMissionId = "1" };
				Assert.Contains("nothing shows 'onClick_Mission'", OpenBossEvent(play, "tap onClick_Mission"));

				new StartMissionRequest().send(mission, eventMission, null, delegate { }, delegate { });
				Assert.Contains("nothing shows 'onClick_RewardConfirm'", OpenBossEvent(play, "tap onClick_RewardConfirm"));
				Assert.Contains("Event points reached 0/100", play.Run("tap onClick_Mission", "wait 10"));

				new EndMissionRequest().send(mission, eventMission, new long[0], new EndMissionRequest.MissionResultBase(), delegate { }, delegate { });
				Assert.Contains("nothing shows 'onClick_Mission'", OpenBossEvent(play, "tap onClick_Mission"));
			}
		}

		// An empty event list and notices hide their areas; a later visit with some shows them again.
		[Fact]
		public void AnEmptyListHidesTheEventsAndNoticesUntilANextVisitBringsSome()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Transform home = GameObject.Find("Menu_Home").transform;
				home.GetComponent<UI_Home>().onGetEventInfoList(new List<EventInfo>());
				home.GetComponent<UI_Home>().onGetInformationList(new List<Information>());
				Assert.False(home.Find("eventInfoObj").gameObject.activeSelf);
				Assert.False(home.Find("informationObj").gameObject.activeSelf);
				play.Run("tap SHOP", "wait 5", "tap HOME", "wait 10");
				Assert.True(home.Find("eventInfoObj").gameObject.activeSelf);
				Assert.True(home.Find("informationObj").gameObject.activeSelf);
			}
		}

		// Home again (its event list anew), the arrow to the boss event, its detail, then the tap.
		static string OpenBossEvent(MenuPlay play, string tap)
		{
			play.Run("wait 10", "tap SHOP", "wait 5", "tap HOME", "wait 10", "tap onClick_BannerRight", "tap UI_EventBannerItem(Clone)", "wait 10");
			return Player.Execute(tap);
		}

		// An event list the server cannot give is asked for three times more, then the network
		// error is told once.
		[Fact]
		public void AFailedEventListIsRetriedThreeTimes()
		{
			MasterData master = MasterData.Load();
			using (MenuPlay play = new MenuPlay(master: master))
			{
				master.Row("eventMissions", "EventMissionId", "1")["EventQuota"] = "";
				string log;
				string shown = play.Run(out log, "tap SHOP", "wait 5", "tap HOME", "wait 60");
				Assert.Equal(4, Regex.Matches(log, "server: getEventInfoList ").Count);
				Assert.Single(Regex.Matches(log, "server: getInformationList "));
				Assert.Single(Regex.Matches(shown, RebirthUtil.getLocalizedMessage("CommonError_NETWORK")));
			}
		}

		[Fact]
		public void AGiftReceivedGoesToThePlayerAndToTheHistory()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("Gil\nWelcome\nx1000枚\nLong Sword\nWelcome\n", play.Run("tap onClick_GiftBox", "wait 20"));
				// The filter shows the rows of one kind.
				string gil = play.Run("tap onClick_FilterButton", "wait 2", "tap ギル", "wait 5");
				Assert.Contains("Gil\n", gil);
				Assert.DoesNotContain("Long Sword\n", gil);
				Assert.Contains("Long Sword\n", play.Run("tap onClick_FilterButton", "wait 2", "tap すべて", "wait 5"));

				long gil1000 = gv.Instance.My.Gil;
				Assert.Contains("1個のギフトを受け取りました", play.Run("tap UI_GiftBoxItem(Clone)", "wait 20"));
				string box = play.Run("tap okLabel", "wait 5");
				Assert.DoesNotContain("Gil\n", box);
				Assert.Equal(gil1000 + 1000, gv.Instance.My.Gil);

				// Receive-all takes the rest and tells them once; the history then holds all six.
				string all = play.Run("tap onClick_GetAllButton", "wait 20");
				Assert.Contains("5個のギフトを受け取りました", all);
				Assert.DoesNotContain("Long Sword\n", all);
				string history = play.Run("tap okLabel", "wait 5", "tap onClick_HistoryButton", "wait 10");
				Assert.Contains("Gil\n", history);
				Assert.Contains("Long Sword\n", history);
				Assert.Contains("Gear\n", history);
				Assert.Contains("Road Bike\n", history);
			}
		}
	}
}
