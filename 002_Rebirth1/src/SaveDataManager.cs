/*
 * An eager singleton that exposes one SettingData. Its Language getter reads PlayerPrefs again on
 * every access rather than caching the value.
 */
using System;
using UnityEngine;

/// <summary>
/// 端末に保存する設定 (PlayerPrefs) の読出し
/// </summary>
public class SaveDataManager
{
	private static SaveDataManager instance = new SaveDataManager();

	private SettingData setting = new SettingData();

	public static SaveDataManager Instance
	{
		get
		{
			return instance;
		}
	}

	public SettingData Setting
	{
		get
		{
			return setting;
		}
	}

	/// <summary>
	/// GameSetting が保存した設定
	/// </summary>
	public class SettingData
	{
		/// <summary>
		/// 表示の言語設定. 未設定なら日本語
		/// </summary>
		public GameSetting.Language Language
		{
			get
			{
				GameSetting.Language language;
				// An unset key gives "", which fails to parse and so yields Japanese. This
				// Enum.TryParse overload is case-sensitive and also accepts numeric strings.
				if (Enum.TryParse(PlayerPrefs.GetString("LocalizationLanguage", ""), out language)) {
					return language;
				}
				return GameSetting.Language.Japanese;
			}
		}
	}
}
