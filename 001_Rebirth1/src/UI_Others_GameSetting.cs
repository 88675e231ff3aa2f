using UnityEngine;
using Rebirth1.Sys;

/// <summary>
/// Sound and device settings. It has BGM, SE and voice volume sliders plus gyro and push
/// notification toggles.
/// </summary>
public class UI_Others_GameSetting : MenuContents
{
	#region Inspector Field
	[SerializeField] private UISlider bgmSlider;
	[SerializeField] private UISlider seSlider;
	[SerializeField] private UISlider voiceSlider;
	[SerializeField] private UILabel gyroValue;
	[SerializeField] private UILabel pushValue;

	[SerializeField] private AudioClip seClip;
	[SerializeField] private AudioClip[] voiceClips;
	#endregion

	#region Local Field
	private GameObject tutorial;
	/// <summary>
	/// Records which slider moved last. It starts at None, so nothing counts as changed on entry.
	/// </summary>
	private LastChange lastChangeType = LastChange.None;

	enum LastChange {
		None,
		Bgm,
		Se,
		Voice,
	}

	private bool SoundSettingOnce { set {
			soundSettingOnce = value;
		}}

	private bool soundSettingOnce;
	#endregion



	#region MenuContents Override

	public override void onEnter (CompleteEventHandler handler)
	{
		getSetting();
		SoundSettingOnce = false;
	}

	public override void onLeave (CompleteEventHandler handler)
	{
		lastChangeType = LastChange.None;
	}
	#endregion

	private void getSetting() {
		bgmSlider.value = GameSetting.BgmVolume / 100f;
		seSlider.value = GameSetting.SeVolume / 100f;
		voiceSlider.value = GameSetting.VoiceVolume / 100f;
		setGyroText();
		setPushNotificationText();
	}

	private void setGyroText()
    {
		gyroValue.text = GameSetting.GyroSensor ? "ON" : "OFF";
    }

	private void setPushNotificationText()
    {
		pushValue.text = GameSetting.PushNotification ? "ON" : "OFF";
    }


	#region Callback Method
	public void onClick_BackButton()
	{
		MenuController.Instance.back();
	}

	//ジャイロスコープボタン
	public void onClick_GyroSensor()
	{
		GameSetting.GyroSensor = !GameSetting.GyroSensor;
		setGyroText();
	}

	//プッシュ通知ボタン
	public void onClick_PushNotification()
	{
		GameSetting.PushNotification = !GameSetting.PushNotification;
		setPushNotificationText();
	}

	public void onValueChange_Bgm()
    {
		GameSetting.BgmVolume = Mathf.RoundToInt(bgmSlider.value * 100);
		cBgm.setVolumePercent(GameSetting.BgmVolume);
		lastChangeType = LastChange.Bgm;
    }

    public void onValueChange_Se()
	{
		GameSetting.SeVolume = Mathf.RoundToInt(seSlider.value * 100);
		cSe.setVolumePercent(GameSetting.SeVolume);
		lastChangeType = LastChange.Se;
	}

	public void onValueChange_Voice()
	{
		GameSetting.VoiceVolume = Mathf.RoundToInt(voiceSlider.value * 100);
		lastChangeType = LastChange.Voice;
	}

	#endregion

	#region Sound Control
	private void Update()
    {
		// 動かした音量で一度だけ試聴する
		switch (lastChangeType)
		{
		case LastChange.Se:
			cSe.PlayOneShot(seClip);
			break;
		case LastChange.Voice:
			if (voiceClips.Length > 0)
			{
				cSe.PlayOneShot(voiceClips[Random.Range(0, voiceClips.Length)]);
			}
			break;
		}
		lastChangeType = LastChange.None;
    }
	#endregion
}
