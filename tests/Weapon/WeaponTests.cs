using System;
using System.Net;
using System.Net.Sockets;
using GameServer;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Weapon
{
	// Jobs 10 to 13 and 15: the weapon list, detail, favourite, create, strengthen, decompose and
	// materia sockets, played through the console host from the start against the server stand-in
	// on a loopback port.
	[Collection("Player loop")]
	public class WeaponTests
	{
		static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		// A new player from the entry to the weapon list of the custom tab.
		static void PlayToWeaponList(Action play)
		{
			Server server = new Server(FreePort(), MasterData.Load());
			server.Start();
			try
			{
				Player.Reset();
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", server.Port.ToString());
				GameStart.Boot();
				Player.RunFrames(Player.FramesPerCommand);
				Player.Execute("wait 120");
				Player.Execute("tap SELECT SERVER");
				Player.Execute("tap LOCAL");
				Player.Execute("touch 360 640");
				Player.Execute("wait 10");
				Player.Execute("type 名前 Rider");
				Player.Execute("tap OK");
				Player.Execute("wait 20");
				Player.Execute("tap CUSTOM");
				Player.Execute("tap onClick_Weapon");
				Player.Execute("wait 10");
				play();
			}
			finally
			{
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", null);
				server.Stop();
			}
		}

		[Fact]
		public void TheFirstWeaponShowsItsDetailAndBecomesAFavourite()
		{
			PlayToWeaponList(() =>
			{
				string list = Player.Execute("screen");
				Assert.Contains("1 / 20", list);
				Assert.Contains("Short Sword Lv 1", list);

				Player.Execute("tap Short Sword Lv 1");
				Player.Execute("wait 5");
				Assert.Contains("Short Sword\n1 / 10\n100\n30\n", Player.Execute("screen").Replace("\r", ""));

				Player.Execute("tap onClick_Favorite");
				Player.Execute("wait 10");
				Assert.True(gv.Instance.CustomSelectedWeapon.Protected);
			});
		}

		[Fact]
		public void ACreatedWeaponJoinsTheList()
		{
			PlayToWeaponList(() =>
			{
				Player.Execute("tap onClick_CreateWeapon");
				Player.Execute("wait 10");
				Player.Execute("tap Long Sword");
				Player.Execute("wait 10");
				Assert.Contains("500", Player.Execute("screen"));

				Player.Execute("tap onClick_Execute");
				Player.Execute("wait 30");
				Assert.Equal("Long Sword", gv.Instance.CreateWeaponResult.Name);

				Player.Execute("tap CUSTOM");
				Player.Execute("tap onClick_Weapon");
				Player.Execute("wait 10");
				string list = Player.Execute("screen");
				Assert.Contains("2 / 20", list);
				Assert.Contains("Long Sword Lv", list);
			});
		}

		[Fact]
		public void StrengtheningRaisesTheLevelShownOnTheDetail()
		{
			PlayToWeaponList(() =>
			{
				Player.Execute("tap Short Sword Lv 1");
				Player.Execute("tap onClick_Strengthen");
				Player.Execute("wait 10");
				Assert.Contains("+1\n+10\n", Player.Execute("screen").Replace("\r", ""));

				Player.Execute("tap onClick_Execute");
				Player.Execute("wait 10");
				Player.Execute("tap onClick_Confirm");
				Player.Execute("wait 5");
				Assert.Contains("Short Sword\n2 / 10\n110\n", Player.Execute("screen").Replace("\r", ""));
			});
		}

		[Fact]
		public void AMateriaSetInTheFirstSocketShowsOnTheDetail()
		{
			PlayToWeaponList(() =>
			{
				Player.Execute("tap Short Sword Lv 1");
				Player.Execute("tap onClick_EquipMateria");
				Player.Execute("wait 10");
				Player.Execute("tap onClick_MateriaSlot1");
				Player.Execute("tap Fire");
				Player.Execute("wait 10");
				Player.Execute("tap onClick_Back");
				Player.Execute("wait 5");
				Assert.Contains("+10\n10\n0\n0\n0\n", Player.Execute("screen").Replace("\r", ""));
			});
		}

		[Fact]
		public void TheEquippedWeaponIsNotDecomposedButAnotherIs()
		{
			PlayToWeaponList(() =>
			{
				Player.Execute("tap Short Sword Lv 1");
				Player.Execute("tap onClick_Decomposition");
				Player.Execute("wait 5");
				Assert.Contains("Short Sword\n1 / 10\n", Player.Execute("screen").Replace("\r", ""));

				Player.Execute("tap CUSTOM");
				Player.Execute("tap onClick_Weapon");
				Player.Execute("tap onClick_CreateWeapon");
				Player.Execute("wait 10");
				Player.Execute("tap Long Sword");
				Player.Execute("wait 10");
				Player.Execute("tap onClick_Execute");
				Player.Execute("wait 30");
				Player.Execute("tap CUSTOM");
				Player.Execute("tap onClick_Weapon");
				Player.Execute("wait 10");
				Player.Execute("tap Long Sword Lv 1");
				Player.Execute("tap onClick_Decomposition");
				Player.Execute("wait 5");
				Player.Execute("tap onClick_Execute");
				Player.Execute("wait 10");
				Assert.NotEmpty(gv.Instance.DecomposeMaterials);

				Player.Execute("tap onClick_Confirm");
				Player.Execute("wait 10");
				string list = Player.Execute("screen");
				Assert.Contains("1 / 20", list);
				Assert.DoesNotContain("Long Sword", list);
			});
		}
	}
}
