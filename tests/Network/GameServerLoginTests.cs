using System.Net;
using System.Net.Sockets;
using GameServer;
using Rebirth1.Network;
using Xunit;

namespace Rebirth1.Tests.Network
{
	// Job 2 (and tracker issue 7): the login through the client's own request classes, the
	// engine stand-in's player loop and WWW, against the server stand-in on a loopback port.
	[Collection("Player loop")]
	public class GameServerLoginTests
	{
		// What a start-up screen gets from the three listeners.
		class Screen : LaunchListener.IEventListener, LoginListener.IEventListener, CreateCharacterListener.IEventListener
		{
			public LaunchResponse Launched;
			public LoginResponse LoggedIn;
			public CreateCharacterResponse Created;
			public int Failed = -1;
			public bool Answered;

			public void onLaunch(LaunchResponse response) { Launched = response; Answered = true; }
			public void onLaunchFailed(int errorCode) { Failed = errorCode; Answered = true; }
			public void onLogin(LoginResponse response) { LoggedIn = response; Answered = true; }
			public void onLoginFailed(int errorCode) { Failed = errorCode; Answered = true; }
			public void onLoginProgress(float p) { }
			public void onCreateCharacter(CreateCharacterResponse response) { Created = response; Answered = true; }
			public void onCreateCharacterFailed(int errorCode) { Failed = errorCode; Answered = true; }
		}

		static Screen RunUntilAnswered(Screen screen)
		{
			for (int frame = 0; frame < 30 && !screen.Answered; frame++)
			{
				UnityEngine.Player.RunFrames(1);
			}
			Assert.True(screen.Answered, "no answer from the server");
			return screen;
		}

		static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		[Fact]
		public void ANewUserIsAskedForANameAndLogsInWithIt()
		{
			Server server = new Server(FreePort(), MasterData.Load());
			server.Start();
			try
			{
				UnityEngine.Player.Reset();
				GameConfig.Game_Server_Url = "http://127.0.0.1:" + server.Port + "/api";
				// What the game's start makes before the first scene: the persistent user data.
				new UnityEngine.GameObject("GameManager").AddComponent<gv>();

				Screen launch = new Screen();
				LaunchRequest.send(new LaunchListener(launch));
				Assert.NotNull(RunUntilAnswered(launch).Launched);

				Screen login = new Screen();
				LoginRequest.send(new LoginListener(login), "");
				Assert.Equal(LoginResponse.UserState.Newer, RunUntilAnswered(login).LoggedIn.State);

				Screen empty = new Screen();
				CreateCharacterRequest.send(new CreateCharacterListener(empty), "");
				Assert.Equal(ErrorCode.Error_Input_String_Empty, RunUntilAnswered(empty).Failed);
				Assert.Null(empty.Created);

				Screen named = new Screen();
				CreateCharacterRequest.send(new CreateCharacterListener(named), "Rider");
				Assert.NotNull(RunUntilAnswered(named).Created);
				Assert.Equal(-1, named.Failed);

				Screen again = new Screen();
				LoginRequest.send(new LoginListener(again), "");
				Assert.Equal(LoginResponse.UserState.Created, RunUntilAnswered(again).LoggedIn.State);
				Assert.Equal("Rider", gv.Instance.My.Name);
			}
			finally
			{
				server.Stop();
			}
		}
	}
}
