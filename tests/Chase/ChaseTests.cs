using Rebirth1.Chase;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Chase
{
	// Jobs 40-41: the chase stage from a started mission (steering, the mission's enemies and boss
	// on the course, pause and retire), played through the console host against the server
	// stand-in on a loopback port. The ride on into the duel is the result's tests' path.
	[Collection("Player loop")]
	public class ChaseTests
	{
		// From the home: a mission of chapter 1 with the first supporter, into the chase.
		public static cMakeMap StartMission(MenuPlay play, string mission)
		{
			play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap " + mission, "wait 10");
			play.Run("tap onClick_Ready", "wait 10", "tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
			return Object.FindObjectOfType<cMakeMap>();
		}

		// The chase screen is landscape, the layout's 853 x 640. A finger slid to a side and held
		// there steers the bike to that side; one that only rests there steers nothing.
		[Fact]
		public void ATouchHeldAtASideMovesTheBikeToThatSide()
		{
			using (MenuPlay play = new MenuPlay())
			{
				StartMission(play, "The Highway");
				Assert.Equal(853, Screen.width);
				Transform bike = GameObject.Find("ChasePlayer").transform;

				play.Run("touch 840 100 60");
				Assert.Equal(0f, bike.position.x);

				play.Run("drag 700 100 840 100 60");
				float right = bike.position.x;
				Assert.True(right > 0.5f, "right " + right);

				play.Run("drag 200 100 10 100 60");
				Assert.True(bike.position.x < right - 0.5f, "left " + bike.position.x);
			}
		}

		// The Harbour names a Gunner (ENEMY_004_01), then a Rider (ENEMY_001_01), and the boss
		// BOSS002: each rides as its own class; the boss keeps ahead while it escapes.
		[Fact]
		public void TheMissionsEnemyKindsAndItsBossRideTheCourse()
		{
			using (MenuPlay play = new MenuPlay())
			{
				cMakeMap map = StartMission(play, "The Harbour");
				play.Run("wait 30");
				cChaseEnemy gunner = (cChaseEnemy)Assert.Single(map.ChaseEnemies);
				Assert.IsType<cChaseEnemy004>(gunner);
				Assert.Equal(400, gunner.HPMax);
				Assert.Equal(0f, gunner.m_Z);
				cBossBehaviour boss = Object.FindObjectOfType<cBossBehaviour>();
				Assert.IsType<cBoss002Behaviour>(boss);
				Assert.Equal(50f, boss.transform.position.z, 1);

				for (int i = 0; i < 4; i++)
				{
					play.Run("drag 300 200 420 200");
				}
				Assert.Equal(1, cMakeMap.m_TotalDeadCount);
				play.Run("wait 10");
				Assert.IsType<cChaseEnemy001>(Assert.Single(map.ChaseEnemies));

				float odo = map.m_OdoMeter;
				play.Run("wait 300");
				Assert.True(map.m_OdoMeter > odo + 200);
				Assert.Equal(50f, boss.transform.position.z, 1);
			}
		}

		[Fact]
		public void PauseStopsTheRideAndRetireEndsTheMissionOnTheServer()
		{
			using (MenuPlay play = new MenuPlay())
			{
				cMakeMap map = StartMission(play, "The Highway");
				string menu = play.Run("touch 20 630", "wait 5");
				Assert.Contains("RETIRE", menu);
				float odo = map.m_OdoMeter;
				play.Run("wait 30");
				Assert.Equal(odo, map.m_OdoMeter);

				Assert.Contains("YES", play.Run("tap RETIRE", "wait 5"));
				play.Run("tap NO", "wait 5", "touch 20 630", "wait 5");
				Assert.True(map.m_OdoMeter > odo);

				play.Run("touch 20 630", "wait 5", "tap RETIRE", "wait 5", "tap YES", "wait 20");
				Assert.Equal("Menu", Application.loadedLevelName);
			}
		}
	}
}
