using UnityEngine;


/// <summary>
/// ゲーム設定の保存/読出し用クラス
/// </summary>
public class GameSetting
{
	/// <summary>
	/// 言語設定
	/// </summary>
	public enum Language
	{
		/// <summary>
		/// Explicit values keep each language's number fixed even if members are reordered or new
		/// ones are inserted.
		/// </summary>
		Japanese = 0,
		English  = 1
	}


	/// <summary>
	/// BGM音量
	/// </summary>
	public static int BgmVolume
	{
		get
		{
			return PlayerPrefs.GetInt("BgmVolume", 100);
		}
		set
		{
			PlayerPrefs.SetInt("BgmVolume", value);
		}
	}

	/// <summary>
	/// SE音量
	/// </summary>
	public static int SeVolume
	{
		get
		{
			return PlayerPrefs.GetInt("SeVolume", 100);
		}
		set
		{
			PlayerPrefs.SetInt("SeVolume", value);
		}
	}

	/// <summary>
	/// ボイス音量
	/// </summary>
	public static int VoiceVolume
	{
		get
		{
			return PlayerPrefs.GetInt("VoiceVolume", 100);
		}
		set
		{
			PlayerPrefs.SetInt("VoiceVolume", value);
		}
	}

	/// <summary>
	/// 自動回避の使用設定
	/// </summary>
	public static bool GyroSensor
	{
		get
		{
			return PlayerPrefs.GetInt("GyroSensor", 0) == 1;
		}
		set
		{
			PlayerPrefs.SetInt("GyroSensor", value ? 1 : 0);
		}
	}

	/// <summary>
	/// プッシュ通知の使用設定
	/// </summary>
	public static bool PushNotification
	{
		get
		{
			return PlayerPrefs.GetInt("PushNotification", 1) == 1;
		}
		set
		{
			PlayerPrefs.SetInt("PushNotification", value ? 1 : 0);
		}
	}

	/// <summary>
	/// OSの通知設定値
	/// </summary>
	public static bool PushNotificationOsSetting
	{
		set
		{
			PlayerPrefs.SetInt("PushNotificationOsSetting", value ? 1 : 0);
		}
	}

	/// <summary>
	/// 表示の言語設定. Localeの逆引き
	/// Locale側にバリデーションがかかるので不正な言語設定は行われない
	/// </summary>
	public static string LocalizationLanguage
	{
		get
		{
			return PlayerPrefs.GetString("LocalizationLanguage", GameConfig.Localization_Japanese_String);
		}
		set
		{
			PlayerPrefs.SetString("LocalizationLanguage", value);
		}
	}
}
