using System.Collections.Generic;
using GameServer;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Weapon
{
	// Job 14: a weapon at its level cap goes OVER LIMIT from its detail, spends a second weapon of
	// its kind and shows the raised limit.
	[Collection("Player loop")]
	public class WeaponOverLimitTests
	{
		[Fact]
		public void ASecondWeaponOfTheKindRaisesTheLimit()
		{
			MasterData master = MasterData.Load();
			((List<object>)master.Section("newUser")["Start"]).Add(new Dictionary<string, object> { { "Kind", "weapon" }, { "ItemId", "1001" }, { "Count", 1L } });
			master.Table("weapons")[0]["LimitLevel"] = 1L;
			using (MenuPlay play = new MenuPlay("Rider", master))
			{
				Assert.Contains("OVER LIMIT", play.Run("tap CUSTOM", "tap onClick_Weapon", "wait 10", "tap Short Sword Lv 1", "wait 5"));
				string preview = play.Run("tap onClick_Strengthen", "wait 10");
				Assert.True(GameObject.Find(MenuController.Menu_Custom_Weapon_OverLimit).activeInHierarchy);
				Assert.Contains("[Short Sword]\nShort Sword\n1 / 1\n", preview);
				Assert.Contains("500", preview);

				string result = play.Run("tap onClick_SelectedMaterialWeapon", "wait 10", "tap Short Sword", "wait 10");
				Assert.True(GameObject.Find(MenuController.Menu_Custom_Weapon_ResultOverLimit).activeInHierarchy);
				Assert.Contains("Short Sword\n1 / 6\n", result);
			}
		}
	}
}
