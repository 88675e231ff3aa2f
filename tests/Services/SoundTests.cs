using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Services
{
	// Jobs 56 and 36: the BGM table shipped in data/Resources/Bgm.json plays on the resident
	// object (the audio stand-in keeps what plays), and the volume sliders of the settings.
	[Collection("Player loop")]
	public class SoundTests
	{
		static AudioSource[] Sources()
		{
			return GameObject.Find("GameManager").GetComponents<AudioSource>();
		}

		static bool Playing(string clip)
		{
			return System.Array.Exists(Sources(), s => s.isPlaying && s.clip.name == clip);
		}

		[Fact]
		public void TheHomeBgmPlaysAndAReceivedGiftPlaysTheFanfare()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.True(Playing("bgm_home"));
				play.Run("tap onClick_GiftBox", "wait 20", "tap UI_GiftBoxItem(Clone)", "wait 20");
				Assert.True(Playing("lrff13_fanfare"));
				Assert.False(Playing("bgm_home"));

				// Back: the decide sound, and the home screen's BGM again.
				play.Run("tap okLabel", "tap onClick_Back", "wait 20");
				Assert.Contains(Sources(), s => s.oneShotClip != null && s.oneShotClip.name == "decide");
				Assert.True(Playing("bgm_home"));
				Assert.False(Playing("lrff13_fanfare"));
			}
		}

		[Fact]
		public void TheVolumeSlidersChangeTheSettings()
		{
			int bgm = GameSetting.BgmVolume;
			int se = GameSetting.SeVolume;
			try
			{
				using (MenuPlay play = new MenuPlay())
				{
					play.Run("tap ETC", "wait 5", "tap onClick_GameSetting", "wait 5", "type bgmSlider 0.4", "type seSlider 0.25");
					Assert.Equal(40, GameSetting.BgmVolume);
					Assert.Equal(25, GameSetting.SeVolume);
					Assert.Contains(Sources(), s => s.isPlaying && s.clip.name == "bgm_home" && System.Math.Abs(s.volume - 0.4f) < 0.001f);
					Assert.Equal(0.25f, Sources()[0].volume, 3);

					// The screen opens again on the saved values.
					play.Run("tap onClick_BackButton", "wait 5", "tap onClick_GameSetting", "wait 5");
					Assert.Equal(0.4f, GameObject.Find("bgmSlider").GetComponent<UISlider>().value, 3);
				}
			}
			finally
			{
				GameSetting.BgmVolume = bgm;
				GameSetting.SeVolume = se;
			}
		}
	}
}
