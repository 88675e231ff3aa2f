/*
 * Plays mission select from the home screen of a fresh MenuPlay and checks the screen text on each
 * step. Once a mission starts, it checks the loaded level and the state held in gv.Instance,
 * ServerData and MissionStatus. ToSupporterPick is the shared path from home to the supporter
 * list. The sortie test walks that path twice, loading the Menu level directly in between.
 */
using Rebirth1.GM;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Mission
{
	// Jobs 6 and 7: mission select and start, and event missions, played through the console host
	// from the start against the server stand-in on a loopback port.
	[Collection("Player loop")]
	public class MissionTests
	{
		// From the home: the normal tab's chapter, its first mission, the supporter pick.
		static string ToSupporterPick(MenuPlay play)
		{
			play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap The Highway", "wait 10");
			return play.Run("tap onClick_Ready", "wait 10");
		}

		[Fact]
		public void AMissionPickedFromAChapterStartsWithTheSupporterAndLoadsTheChase()
		{
			using (MenuPlay play = new MenuPlay())
			{
				string chapter = play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10");
				Assert.Contains("The Highway\n", chapter);
				Assert.Contains("The Harbour\n", chapter);
				// Night Run is not among the normal chapter's missions, although the event tab
				// below offers it.
				Assert.DoesNotContain("Night Run\n", chapter);
				// the mission and its clear condition rows
				Assert.Contains("Catch the truck on the highway\n1\nArmoured Truck x1\n", play.Run("tap The Highway", "wait 10"));
				// The enemy information screen names the truck from the clear condition, and Back
				// returns to the mission before Ready.
				Assert.Contains("Armoured Truck", play.Run("tap onClick_EnemyInfomation", "wait 10"));
				play.Run("tap onClick_Back", "wait 5", "tap onClick_Ready", "wait 10");
				string picked = play.Run("tap Navigator", "wait 10");
				// After Navigator is picked, its two rows show in this order.
				Assert.Contains("Road Call\nShort Cut\n", picked);

				play.Run("tap onClick_MissionStart", "wait 20");
				// Start loads the Chase level and records mission 101 in two places: as the string
				// Id in gv.Instance and as the long MissionId in MissionStatus.
				Assert.Equal("Chase", Application.loadedLevelName);
				Assert.Equal("101", gv.Instance.MissionData.Id);
				Assert.Equal("Navigator", gv.Instance.SupporterData.Name);
				Assert.Equal(101L, Rebirth1.Manager.MissionStatus.missionData.MissionId);
			}
		}

		[Fact]
		public void TheRecommendedWeaponChangeEquipsTheStrongestWeaponOwned()
		{
			using (MenuPlay play = new MenuPlay())
			{
				// the welcome gifts bring the Long Sword; the mission recommends it and equips it
				play.Run("tap onClick_GiftBox", "wait 20", "tap onClick_GetAllButton", "wait 20", "tap okLabel", "wait 5");
				play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap The Highway", "wait 10");
				// The weapon equipped before the change is kept, so the test can prove that the
				// change picked another one.
				string starting = gv.Instance.My.EquipWeaponId;
				play.Run("tap onClick_ChangeWeapon", "wait 10");
				// The sword is found by name among the player's weapons in ServerData. Its Id must
				// differ from the starting weapon and must now be the equipped one.
				Rebirth1.Model.Weapon sword = Rebirth1.Manager.ServerData.Instance.getUserWeapon().Find(weapon => weapon.Name == "Long Sword");
				Assert.NotEqual(starting, sword.Id);
				Assert.Equal(sword.Id, gv.Instance.My.EquipWeaponId);
			}
		}

		[Fact]
		public void ASupporterStillOnASortieCannotGoOutAgain()
		{
			using (MenuPlay play = new MenuPlay())
			{
				ToSupporterPick(play);
				play.Run("tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
				Assert.Equal("Chase", Application.loadedLevelName);

				// The Menu level is loaded directly, without the mission's end, and wait 20 lets
				// it settle before the path is walked again.
				Application.LoadLevel("Menu");
				play.Run("wait 20");
				ToSupporterPick(play);
				string refused = play.Run("tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
				Assert.Equal("Menu", Application.loadedLevelName);
				// The second start with the same supporter leaves the Menu loaded and shows the
				// refusal message instead of the Chase.
				Assert.Contains("このサポーターはまだ出撃できません", refused);
			}
		}

		[Fact]
		public void TheEventTabListsTheEventsAndAnEventMissionShowsTheRewardOfItsQuota()
		{
			using (MenuPlay play = new MenuPlay())
			{
				string events = play.Run("tap MISSION", "wait 10", "tap EVENT", "wait 10");
				Assert.Contains("2024/01/01 00:00 ~\n2099/12/31 23:59\n", events);
				string missions = play.Run("tap 2024/01/01 00:00 ~", "wait 10");
				Assert.Contains("ナイトラン\n2099/12/31 23:59\nx 0\nx ", missions);
				string reward = play.Run("tap UI_EventMissionItem(Clone)", "wait 10");
				// Only the item name is checked; the "x" prefix leaves the count free.
				Assert.Contains("\nEngine Part x", reward);
			}
		}
	}
}
