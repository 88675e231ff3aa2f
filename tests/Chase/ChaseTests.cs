using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Chase
{
	// Jobs 40-42: the chase stage from a started mission, its pause and retire, and its end,
	// played through the console host against the server stand-in on a loopback port.
	[Collection("Player loop")]
	public class ChaseTests
	{
		// From the home: the first mission of chapter 1 with the first supporter, into the chase.
		static void StartMission(MenuPlay play)
		{
			play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap The Highway", "wait 10");
			play.Run("tap onClick_Ready", "wait 10", "tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
			Assert.Equal("Chase", Application.loadedLevelName);
		}

		[Fact]
		public void TheBikeRidesTowardsTheGoalOfTheStartedMission()
		{
			using (MenuPlay play = new MenuPlay())
			{
				StartMission(play);
				cMakeMap map = Object.FindObjectOfType<cMakeMap>();
				play.Run("wait 30");
				float odo = map.m_OdoMeter;
				Assert.True(odo > 0);
				Assert.Equal(5000f, map.TotalDistance);
				Assert.Contains("PAUSE", play.Run("wait 1"));

				play.Run("wait 30");
				Assert.True(map.m_OdoMeter > odo);
			}
		}

		[Fact]
		public void PauseStopsTheRideAndRetireEndsTheMissionOnTheServer()
		{
			using (MenuPlay play = new MenuPlay())
			{
				StartMission(play);
				cMakeMap map = Object.FindObjectOfType<cMakeMap>();
				string menu = play.Run("touch 20 1270", "wait 5");
				Assert.Contains("RETIRE", menu);
				float odo = map.m_OdoMeter;
				play.Run("wait 30");
				Assert.Equal(odo, map.m_OdoMeter);

				Assert.Contains("YES", play.Run("tap RETIRE", "wait 5"));
				play.Run("tap NO", "wait 5", "touch 20 1270", "wait 5");
				Assert.True(map.m_OdoMeter > odo);

				play.Run("touch 20 1270", "wait 5", "tap RETIRE", "wait 5", "tap YES", "wait 20");
				Assert.Equal("Menu", Application.loadedLevelName);
			}
		}

		[Fact]
		public void TheGoalHandsTheMissionOverToItsBoss()
		{
			using (MenuPlay play = new MenuPlay())
			{
				StartMission(play);
				cMakeMap map = Object.FindObjectOfType<cMakeMap>();
				play.Run("wait " + (int)(map.TotalDistance / 0.3f / 1.5432099f / 2f + 60));
				Assert.Equal("Duel", Application.loadedLevelName);
			}
		}
	}
}
