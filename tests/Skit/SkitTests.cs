using System;
using System.Net;
using System.Net.Sockets;
using GameServer;
using Rebirth1.Skit;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Skit
{
	// Job 46: the entry's SKIT button opens the Skit scene; its debug list starts the chosen skit,
	// which publishes the skit data once the atlases are in.
	[Collection("Player loop")]
	public class SkitTests
	{
		[Fact]
		public void SkitStartFromTheEntryPublishesTheSkitData()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Server server = new Server(port, MasterData.Load());
			server.Start();
			try
			{
				Player.Reset();
				mbSkit.SkitData = null;
				cResource.listenerName = null;
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", port.ToString());
				GameStart.Boot();
				Player.RunFrames(Player.FramesPerCommand);
				Player.Execute("wait 120");
				Player.Execute("tap SKIT");
				Player.Execute("wait 5");
				Assert.Equal("Skit", Application.loadedLevelName);
				Assert.Contains("[x] SKIT 000", Player.Execute("screen"));

				Player.Execute("tap SKIT START");
				Player.Execute("wait 2");
				Assert.NotNull(mbSkit.SkitData);
				Assert.Equal("testSkit", cResource.listenerName);
			}
			finally
			{
				Environment.SetEnvironmentVariable("REBIRTH1_SERVER_PORT", null);
				server.Stop();
			}
		}
	}
}
