using Xunit;

namespace Rebirth1.Tests.Others
{
	// Jobs 36 and 37: the settings and the language under ETC are kept; help, credits and the
	// data backup open and go back (the backup needs the Play Games sign-in, which is signed out).
	[Collection("Player loop")]
	public class SettingsTests
	{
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

				Assert.Contains("English\n", play.Run("tap onClick_BackButton", "tap onClick_SelectLanguage", "wait 5", "tap onClick_English"));
				Assert.Equal("English", GameSetting.LocalizationLanguage);
				Assert.Contains("Japanese\n", play.Run("tap onClick_Japanese"));
				Assert.Contains(Shown(!gyro) + "\n" + Shown(!push) + "\n", play.Run("tap onClick_Back", "tap onClick_GameSetting", "wait 5"));
				play.Run("tap onClick_GyroSensor", "tap onClick_PushNotification");
			}
		}

		[Fact]
		public void HelpCreditsAndBackupOpenAndGoBack()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("Google Play ゲームでログイン", play.Run("tap ETC", "wait 5"));
				play.Run("tap onClick_Help", "wait 5", "tap onClick_Back", "tap onClick_Credit", "wait 5", "tap onClick_Back", "wait 5");
				Assert.Contains("Google Play ゲームでログイン", play.Run("tap onClick_License", "wait 5", "tap onClick_Back", "wait 5"));
				Assert.Contains("ログインに失敗しました", play.Run("tap onClick_DataBackup", "wait 5"));
				play.Run("tap noLabel", "wait 5");
				Assert.Equal("Title", UnityEngine.Application.loadedLevelName);
			}
		}
	}
}
