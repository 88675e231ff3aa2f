using System.IO;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Others
{
	// Jobs 36 and 37: the settings and the language under ETC are kept; help shows its
	// categories, credits open, the support page shows, the device report shows the device; the data backup needs the Play
	// Games sign-in, which is signed out, and offers to go back to the title or to quit.
	[Collection("Player loop")]
	public class SettingsTests
	{
		static string Text(string key)
		{
			return RebirthUtil.getLocalizedMessage(key);
		}

		static string Shown(bool on)
		{
			return on ? "ON" : "OFF";
		}

		[Fact]
		public void GyroPushAndLanguageAreSwitchedAndKept()
		{
			using (MenuPlay play = new MenuPlay())
			{
				// The settings are kept on the device, so they start as an earlier run left them.
				bool gyro = GameSetting.GyroSensor;
				bool push = GameSetting.PushNotification;
				Assert.Contains(Shown(gyro) + "\n" + Shown(push) + "\n", play.Run("tap ETC", "wait 5", "tap onClick_GameSetting", "wait 5"));
				Assert.Contains(Shown(!gyro) + "\n" + Shown(!push) + "\n", play.Run("tap onClick_GyroSensor", "tap onClick_PushNotification"));
				Assert.Equal(!gyro, GameSetting.GyroSensor);
				Assert.Equal(!push, GameSetting.PushNotification);

				Assert.Contains(Text("SelectLanguageMessage"), play.Run("tap onClick_BackButton", "tap onClick_SelectLanguage", "wait 5"));
				Assert.Contains("English\n", play.Run("tap onClick_English"));
				Assert.Equal("English", GameSetting.LocalizationLanguage);
				Assert.Contains("Japanese\n", play.Run("tap onClick_Japanese"));
				Assert.Contains(Shown(!gyro) + "\n" + Shown(!push) + "\n", play.Run("tap onClick_Back", "tap onClick_GameSetting", "wait 5"));
				play.Run("tap onClick_GyroSensor", "tap onClick_PushNotification");
			}
		}

		[Fact]
		public void HelpShowsItsCategoriesAndCreditsOpen()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap ETC", "wait 5", "tap onClick_Help", "wait 5");
				Assert.Contains(Text("Help_Category_1") + "\n" + Text("Help_Category_2") + "\n" + Text("Help_Category_3") + "\n", play.Run("tap その他_ヘルプ", "wait 10"));
				Assert.Contains(Text("Help_Category_1_2") + "\n" + Text("Help_Message_1_2") + "\n", play.Run("tap " + Text("Help_Category_1")));
				play.Run("tap onClick_Back", "wait 5", "tap onClick_Credit", "wait 5", "tap その他_クレジット", "wait 5");
				Assert.NotNull(GameObject.Find(MenuController.Menu_Others_Credit));
			}
		}

		// The support window shows the support page the server names, in its web view, until closed.
		[Fact]
		public void TheSupportWindowShowsTheServersSupportPage()
		{
			using (MenuPlay play = new MenuPlay())
			{
				string support = "(web http://127.0.0.1:" + play.Server.Port + "/support)\n";
				Assert.Contains(support, play.Run("tap ETC", "wait 5", "tap onClick_Support", "wait 10"));
				Assert.DoesNotContain(support, play.Run("tap UI_OthersSupport(Clone)", "wait 2"));
			}
		}

		[Fact]
		public void TheDeviceReportShowsTheDeviceAsJson()
		{
			using (MenuPlay play = new MenuPlay())
			{
				string report = play.Run("tap ETC", "wait 5", "tap onClick_loginGpgs");
				Assert.Contains("\"OSVersion\": \"" + SystemInfo.operatingSystem + "\",\n", report);
				Assert.Contains("\"CPU\": \"" + SystemInfo.processorType + "\",\n  \"RefreshRate\": 30\n}", report);
			}
		}

		[Fact]
		public void TheBackupWithoutSignInGoesBackToTheTitleOrQuits()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains(Text("Msg_Error_LoginFailed"), play.Run("tap ETC", "wait 5", "tap onClick_DataBackup", "wait 5"));
				play.Run("tap Label_Btn_Back_to_Title", "wait 5");
				Assert.Equal("Title", Application.loadedLevelName);
			}
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap ETC", "wait 5", "tap onClick_DataBackup", "wait 5");
				Assert.False(Player.Execute("tap Label_Btn_Quit", TextWriter.Null));
			}
		}
	}
}
