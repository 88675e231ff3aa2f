/*
 * Checks three things: the localisation lookup for an unknown language and an unknown key, the
 * sound effect volume on the resident GameManager and on another object, and the BGM hand-over
 * from one track to the next with a fade. The Player loop collection makes xUnit run these tests
 * one at a time alongside the other tests that share the frame loop and the game settings.
 */
using Rebirth1.Sys;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Services
{
	// Jobs 56 and 57: sound (SE and BGM on the resident object) and the localisation table
	// (data/Resources/Localization.txt) in the display language.
	[Collection("Player loop")]
	public class ServicesTests
	{
		[Fact]
		public void AnUnknownLanguageFallsBackToJapaneseAndAnUnknownKeyShowsItself()
		{
			try
			{
				GameSetting.LocalizationLanguage = "French";
				Assert.Equal("確認", RebirthUtil.getLocalizedMessage("Confirmation"));
				Assert.Equal("NoSuchKey", RebirthUtil.getLocalizedMessage("NoSuchKey"));
			}
			finally
			{
				// Sets Japanese back whatever the language was before, so later tests read
				// Japanese messages.
				GameSetting.LocalizationLanguage = GameConfig.Localization_Japanese_String;
			}
		}

		[Fact]
		public void SoundFollowsTheVolumeSettingsAndAnObjectsSePlaysOnItsOwnSource()
		{
			int se = GameSetting.SeVolume;
			try
			{
				GameSetting.SeVolume = 30;
				using (MenuPlay play = new MenuPlay())
				{
					AudioSource[] sources = GameObject.Find("GameManager").GetComponents<AudioSource>();
					// SeVolume is a percentage, so 30 gives a volume of 0.3 on the first source.
					Assert.Equal(0.3f, sources[0].volume, 3);
					GameObject rider = new GameObject("Rider");
					cSe.PlayOneShot(rider, eSeId.DECIDE);
					Assert.Equal(0.3f, rider.GetComponent<AudioSource>().volume, 3);
				}
			}
			finally
			{
				GameSetting.SeVolume = se;
			}
		}

		static bool Playing(AudioSource[] sources, string clip)
		{
			return System.Array.Exists(sources, s => s.isPlaying && s.clip.name == clip);
		}

		[Fact]
		public void TheNextBgmStartsAfterThePlayingOneHasFadedOut()
		{
			// The BGM table loaded from Resources is replaced with one that fills only the two
			// tracks used here. Home has an intro clip and a loop clip, and the mission track has
			// a single clip with fin 1.0.
			Player.Reset();
			cBgmSpecObject table = Resources.Load<cBgmSpecObject>("Bgm");
			table.m_spec = new cBgmSpec[(int)eBgmId.MAX];
			table.m_spec[(int)eBgmId.BGM_HOME] = new cBgmSpec { clip0 = "home_intro", clip1 = "home_loop" };
			table.m_spec[(int)eBgmId.BGM_MISSION_SELECT] = new cBgmSpec { clip0 = "mission", fin = 1.0f };
			GameObject sound = new GameObject("Sound");
			sound.AddComponent<BgmController>();
			AudioSource[] sources = sound.GetComponents<AudioSource>();
			cBgm.setVolumePercent(100);

			cBgm.Play(eBgmId.BGM_HOME);
			Player.RunFrames(20);
			Assert.True(Playing(sources, "home_loop"));

			cBgm.Play(eBgmId.BGM_MISSION_SELECT);
			Player.RunFrames(5);
			Assert.True(Playing(sources, "home_loop"));
			// Five runs in, the new track has not started, because it waits until the playing one
			// has faded out.
			Assert.False(Playing(sources, "mission"));
			Player.RunFrames(15);
			Assert.False(Playing(sources, "home_loop"));
			AudioSource mission = System.Array.Find(sources, s => s.isPlaying && s.clip.name == "mission");
			Assert.True(mission.volume > 0f && mission.volume < 1f);
			Player.RunFrames(30);
			Assert.Equal(1f, mission.volume, 3);

			cBgm.Stop(0.5f);
			Player.RunFrames(20);
			Assert.False(Playing(sources, "mission"));
		}
	}
}
