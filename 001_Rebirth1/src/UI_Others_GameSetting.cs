using UnityEngine;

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
	}

	public override void onLeave (CompleteEventHandler handler)
	{
	}
	#endregion

	private void getSetting() {
	}

	private void setGyroText()
    {
    }

	private void setPushNotificationText()
    {
    }


	#region Callback Method
	public void onClick_BackButton()
	{
	}

	//ジャイロスコープボタン
	public void onClick_GyroSensor()
	{
	}

	//プッシュ通知ボタン
	public void onClick_PushNotification()
	{
	}

	public void onValueChange_Bgm()
    {
    }

    public void onValueChange_Se()
	{
	}

	public void onValueChange_Voice()
	{
	}

	#endregion

	#region Sound Control
	private void Update()
    {
    }
	#endregion
}
