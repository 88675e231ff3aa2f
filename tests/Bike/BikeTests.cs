/*
 * Boots the game against a local server built from master data, walks a new player to the custom
 * tab, then drives the bike and equipment screens with console commands and checks the screen text
 * and menu objects. Each test either uses the master data as loaded or first edits it, adding
 * start items through Master or changing a table, before the server is made from it. PlayToCustom
 * owns the server and the port variable for the whole play, so every assertion runs inside its
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using GameServer;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Bike
{
	// Jobs 9, 16 to 18 and 20: the equipment change, and the bike list, detail, create, strengthen
	// and over-limit (the detail's decompose button tells the bike is equipped), played through the
	// console host from the start against the server stand-in on a loopback port.
	[Collection("Player loop")]
	public class BikeTests
	{
		/// <summary>
		/// Listening on port 0 lets the system pick a free loopback port; the listener is stopped
		/// at once so the server can bind that same port.
		/// </summary>
		static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		// The master rows, with more for a new player to start with ("Kind", "ItemId", "Count").
		static MasterData Master(params object[] start)
		{
			MasterData master = MasterData.Load();
			// The rows are added to the list held inside the loaded master data itself, so the
			// server made from this master sees them.
			List<object> rows = (List<object>)master.Section("newUser")["Start"];
			// Arguments come in triples of kind, item id and count, so start must have a length
			// that is a multiple of three; Master("bike", "2002", 2) adds one row giving two of
			// item 2002.
			for (int i = 0; i < start.Length; i += 3)
			{
				// Count is stored as a long, the type the other numeric master values in these
				// tests use, such as the 1L limit levels.
				rows.Add(new Dictionary<string, object> { { "Kind", start[i] }, { "ItemId", start[i + 1] }, { "Count", Convert.ToInt64(start[i + 2]) } });
			}
			return master;
		}

		// A new player from the entry to the custom tab.
		static void PlayToCustom(MasterData master, Action play)
		{
			// The server is started and its port put in the environment before GameStart.Boot, so
			// the booted game can reach it; the finally clears the variable and stops the server
			// even when an assertion inside play throws.
			Server server = new Server(FreePort(), master);
			server.Start();
			try
			{
				Player.Reset();
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", server.Port.ToString());
				GameStart.Boot();
				Player.RunFrames(Player.FramesPerCommand);
				// The commands pick the local server, pass the touch screen, enter the name Rider
				// and open the custom tab; the waits give each screen frames to load before the
				// next command.
				Player.Execute("wait 120");
				Player.Execute("tap SELECT SERVER");
				Player.Execute("tap LOCAL");
				Player.Execute("touch 360 640");
				Player.Execute("wait 10");
				Player.Execute("type 名前 Rider");
				Player.Execute("tap OK");
				Player.Execute("wait 20");
				Player.Execute("tap CUSTOM");
				Player.Execute("wait 5");
				play();
			}
			finally
			{
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", null);
				server.Stop();
			}
		}

		static string Screen()
		{
			// Carriage returns are removed so the expected texts, written with \n alone, match
			// line by line.
			return Player.Execute("screen").Replace("\r", "");
		}

		static bool Shows(string menuName)
		{
			// A missing object and one that is inactive in its hierarchy both count as not shown.
			return GameObject.Find(menuName) != null && GameObject.Find(menuName).activeInHierarchy;
		}

		[Fact]
		public void TheFirstBikeShowsItsDetailBecomesAFavouriteAndIsViewed()
		{
			PlayToCustom(MasterData.Load(), () =>
			{
				Player.Execute("tap onClick_Bike");
				Player.Execute("wait 10");
				string list = Screen();
				Assert.Contains("Road Bike", list);
				// The box holds 20 bikes at the start; after the extension is confirmed it holds
				// 25, five more.
				Assert.Contains("1/20", list);
				Player.Execute("tap onClick_ExtendBikeBox");
				Player.Execute("tap yesButton");
				Player.Execute("wait 10");
				Assert.Contains("1/25", Screen());

				Player.Execute("tap Road Bike");
				Player.Execute("wait 5");
				Assert.Contains("Road Bike\n1 / 10\n500 + 0\n50 + 0\n50 + 0\n30 + 0\nBoost\nSTRENGTH\n", Screen());
				// isProtect is looked up once and checked again after the detail is reopened, so
				// the same detail object must be reused rather than built anew.
				Transform isProtect = GameObject.Find("Menu_Custom_Bike_Selected").transform.Find("isProtect");
				Assert.False(isProtect.gameObject.activeSelf);

				// The favourite reply is told with the message the screen gives it.
				Player.Execute("tap onClick_Favorite");
				Player.Execute("wait 10");
				Assert.Contains("エラーが発生しました", Screen());
				Player.Execute("tap okLabel");
				Player.Execute("tap onClick_Back");
				Player.Execute("wait 10");
				Player.Execute("tap Road Bike");
				Player.Execute("wait 5");
				// The favourite mark shows once the detail is reopened, though the tap put up the
				// error message first.
				Assert.True(isProtect.gameObject.activeSelf);

				Player.Execute("tap onClick_ViewBike");
				Player.Execute("wait 5");
				Assert.True(Shows("Menu_Custom_Bike_View"));
				Assert.Contains("Road Bike Gen０1", Screen());
				// The viewed bike model is shown at twice its size on every axis.
				Assert.Equal(Vector3.one * 2f, UnityEngine.Object.FindObjectOfType<mbCommonModel2>().transform.localScale);
			});
		}

		[Fact]
		public void ACreatedBikeComesOutOfItsRecipe()
		{
			// Three of material 5002 and one of 5003 are added to the start so the recipe can be
			// paid.
			PlayToCustom(Master("material", "5002", 3, "material", "5003", 1), () =>
			{
				Player.Execute("tap onClick_Bike");
				Player.Execute("wait 10");
				Player.Execute("tap onClick_CreateBike");
				Player.Execute("wait 10");
				Player.Execute("tap Heavy Bike");
				Player.Execute("wait 10");
				Assert.Contains("800", Screen());
				Player.Execute("tap onClick_Execute");
				Player.Execute("wait 10");
				Assert.True(Shows("Menu_Custom_Bike_ResultCreate"));
				Assert.Contains("Heavy Bike", Screen());
			});
		}

		[Fact]
		public void WithoutItsMaterialsABikeIsNotStrengthened()
		{
			MasterData master = MasterData.Load();
			((List<object>)master.Section("newUser")["Start"]).RemoveAll(row => (string)((Dictionary<string, object>)row)["ItemId"] == "5002");
			PlayToCustom(master, () =>
			{
				Player.Execute("tap onClick_Bike");
				Player.Execute("wait 10");
				Player.Execute("tap Road Bike");
				Player.Execute("wait 5");
				Player.Execute("tap STRENGTH");
				Player.Execute("wait 10");
				Player.Execute("tap onClick_Execute");
				Player.Execute("wait 10");
				Assert.Contains("素材が足りません", Screen());
				Assert.False(Shows("Menu_Custom_Bike_ResultStrengthen"));
			});
		}

		[Fact]
		public void DecomposingFromTheDetailTellsTheBikeIsEquippedAndGoesBack()
		{
			PlayToCustom(MasterData.Load(), () =>
			{
				Player.Execute("tap onClick_Bike");
				Player.Execute("wait 10");
				Player.Execute("tap Road Bike");
				Player.Execute("wait 5");
				Player.Execute("tap onClick_Decomposition");
				Player.Execute("wait 5");
				// Decomposing the equipped bike brings the error message; after its OK the
				// decomposition menu is closed and the bike top menu shows.
				Assert.Contains("エラーが発生しました", Screen());
				Player.Execute("tap okLabel");
				Player.Execute("wait 10");
				Assert.False(Shows("Menu_Custom_Bike_Decomposition"));
				Assert.True(Shows("Menu_Custom_TopBike"));
			});
		}

		// A new player takes the welcome Road Bike from the gift box, strengthens the other to its
		// limit with the Gear held and over-limits it with the second one.
		[Fact]
		public void ANewPlayerStrengthensARoadBikeToItsLimitAndOverLimitsItWithTheSecond()
		{
			PlayToCustom(MasterData.Load(), () =>
			{
				Player.Execute("tap HOME");
				Player.Execute("wait 5");
				Player.Execute("tap onClick_GiftBox");
				Player.Execute("wait 20");
				Player.Execute("tap onClick_GetAllButton");
				Player.Execute("wait 20");
				Player.Execute("tap okLabel");
				Player.Execute("tap CUSTOM");
				Player.Execute("wait 5");
				Player.Execute("tap onClick_Bike");
				Player.Execute("wait 10");
				// Nine strengthens, for levels 1 to 9, take the bike from level 1 to its limit of
				// 10; only the first result's text is checked.
				for (int level = 1; level < 10; level++)
				{
					Player.Execute("tap Road Bike");
					Player.Execute("wait 5");
					Player.Execute("tap STRENGTH");
					Player.Execute("wait 10");
					Player.Execute("tap onClick_Execute");
					Player.Execute("wait 10");
					Assert.True(Shows("Menu_Custom_Bike_ResultStrengthen"));
					if (level == 1)
					{
						Assert.Contains("Road Bike\n1 / 10\n+2\n500\n+520\n", Screen());
					}
					Player.Execute("tap onClick_Confirm");
					Player.Execute("wait 10");
				}
				Player.Execute("tap Road Bike");
				Player.Execute("wait 5");
				Player.Execute("tap OVER LIMIT");
				Player.Execute("wait 10");
				// At the limit the first value reads 680: 500 plus 20 for each of the nine
				// strengthens.
				Assert.Contains("Road Bike\n10 / 10\n680 + 0\n", Screen());
				Player.Execute("tap onClick_SelectBikeMaterial");
				Player.Execute("wait 10");
				Player.Execute("tap Road Bike");
				Player.Execute("tap yesLabel");
				Player.Execute("wait 10");
				Assert.True(Shows("Menu_Custom_Bike_ResultOverLimit"));
				// The over-limit raises the limit from 10 to 15; the other values grew by 2, 2 and
				// 1 a level, from 50 to 68 and 30 to 39, and gain 10, 10 and 5 here.
				Assert.Contains("Road Bike\n10 / 15\n680 + 100\n68 + 10\n68 + 10\n39 + 5\n", Screen());
			});
		}

		// The material list offers the bikes that have a second of their kind; one of another kind
		// than the base is refused.
		[Fact]
		public void ABikeOfAnotherKindIsRefusedAsTheOverLimitMaterial()
		{
			MasterData master = Master("bike", "2002", 2);
			// The first bike row's LimitLevel is lowered to 1 so the test can go straight to the
			// over-limit screen.
			master.Table("bikes")[0]["LimitLevel"] = 1L;
			PlayToCustom(master, () =>
			{
				Player.Execute("tap onClick_Bike");
				Player.Execute("wait 10");
				Player.Execute("tap Road Bike");
				Player.Execute("wait 5");
				Player.Execute("tap OVER LIMIT");
				Player.Execute("wait 10");
				Player.Execute("tap onClick_SelectBikeMaterial");
				Player.Execute("wait 10");
				string list = Screen();
				// The start row gives two Heavy Bikes, so both are listed, while the base Road
				// Bike, the only one of its kind, is not.
				Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(list, "Heavy Bike\n").Count);
				Assert.DoesNotContain("Road Bike\n", list);
				Player.Execute("tap Heavy Bike");
				Player.Execute("tap yesLabel");
				Player.Execute("wait 10");
				Assert.Contains("エラーが発生しました", Screen());
				Assert.False(Shows("Menu_Custom_Bike_ResultOverLimit"));
			});
		}

		// The material list, hidden while an over-limit plays, shows again when it is opened next.
		[Fact]
		public void AfterAnOverLimitTheMaterialListShowsAgain()
		{
			MasterData master = Master("bike", "2001", 1, "bike", "2002", 2);
			// Both bike rows get a limit level of 1, so each bike in the loop can be over-limited
			// without strengthening.
			master.Table("bikes")[0]["LimitLevel"] = 1L;
			master.Table("bikes")[1]["LimitLevel"] = 1L;
			PlayToCustom(master, () =>
			{
				Player.Execute("tap onClick_Bike");
				Player.Execute("wait 10");
				foreach (string bike in new[] { "Road Bike", "Heavy Bike" })
				{
					Player.Execute("tap " + bike);
					Player.Execute("wait 5");
					Player.Execute("tap OVER LIMIT");
					Player.Execute("wait 10");
					Player.Execute("tap onClick_SelectBikeMaterial");
					Player.Execute("wait 10");
					Assert.Contains(bike + "\n", Screen());
					// The list's scrollView must be active both times, including the second
					// opening after an over-limit has played.
					Assert.True(GameObject.Find("Menu_Custom_Bike_OverLimitBikeMaterial").transform.Find("scrollView").gameObject.activeSelf);
					Player.Execute("tap " + bike);
					Player.Execute("tap yesLabel");
					Player.Execute("wait 10");
					Assert.True(Shows("Menu_Custom_Bike_ResultOverLimit"));
					Player.Execute("tap onClick_Confirm");
					Player.Execute("wait 10");
				}
			});
		}

		[Fact]
		public void AnotherBikeAndWeaponAreEquippedFromTheEquipmentScreen()
		{
			// A second bike, 2002, and weapon 1002 are added to the start so each equipment list
			// has one to swap in.
			PlayToCustom(Master("bike", "2002", 1, "weapon", "1002", 1), () =>
			{
				Player.Execute("tap onClick_ChangeEquip");
				Player.Execute("wait 10");
				Assert.Contains("Road Bike", Screen());
				Player.Execute("tap onClick_ChangeEquipBike");
				Player.Execute("wait 10");
				Player.Execute("tap Heavy Bike");
				Player.Execute("tap yesLabel");
				Player.Execute("wait 10");
				Assert.True(Shows("Menu_Custom_ChangeEquip"));
				string hub = Screen();
				Assert.Contains("Heavy Bike", hub);
				// The equipped bike is swapped, not added: the old Road Bike no longer shows on
				// the equipment screen.
				Assert.DoesNotContain("Road Bike", hub);

				Player.Execute("tap onClick_ChangeEquipWeapon");
				Player.Execute("wait 10");
				Player.Execute("tap Long Sword");
				Player.Execute("tap yesLabel");
				Player.Execute("wait 10");
				hub = Screen();
				// The same holds for the weapon: Long Sword replaces Short Sword.
				Assert.Contains("Long Sword\n1 / 15\n", hub);
				Assert.DoesNotContain("Short Sword", hub);
			});
		}
	}
}
