/*
 * Starts a chapter 1 mission and reads the limit gauge's state through the kind of object in the
 * map's ChaseEnemies list.
 */
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Chase
{
	// Job 40: hits fill the limit gauge; only a full gauge answers a tap, and then the limit break fires.
	[Collection("Player loop")]
	public class ChaseMateriaTests
	{
		[Fact]
		public void AttacksFillTheLimitGaugeAndATapOnItFiresTheLimitBreak()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap MISSION", "wait 10", "tap NORMAL", "wait 10", "tap Chapter 1", "wait 10", "tap The Highway", "wait 10");
				play.Run("tap onClick_Ready", "wait 10", "tap Navigator", "wait 10", "tap onClick_MissionStart", "wait 20");
				cMakeMap map = Object.FindObjectOfType<cMakeMap>();
				play.Run("wait 90", "drag 300 200 420 200", "wait 5", "tap PlayerLimitPanel", "wait 5");
				// After one swipe the gauge is not full, so the tap on the panel adds no limit
				// break and the single entry is still the enemy.
				Assert.IsNotType<Rebirth1.Chase.cChaseLimitBurst001>(Assert.Single(map.ChaseEnemies));

				play.Run("drag 300 200 420 200", "wait 5", "tap PlayerLimitPanel", "wait 2");
				// The second swipe fills the gauge, so the tap now fires the limit break, which
				// 150 frames later has left the list empty.
				Assert.IsType<Rebirth1.Chase.cChaseLimitBurst001>(Assert.Single(map.ChaseEnemies));
				play.Run("wait 150");
				Assert.Empty(map.ChaseEnemies);
			}
		}
	}
}
