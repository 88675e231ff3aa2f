using UnityEngine;

/// <summary>
/// Language choice between Japanese and English. selectedLanguage shows the current choice.
/// </summary>
public class UI_OthersLanguage : MenuContents
{
	#region Inspector Field
	[SerializeField] private UILabel selectedLanguage;
	#endregion
	public override void onEnter (CompleteEventHandler handler)
	{
		setData();
	}
	private void setData() {
		selectedLanguage.text = GameSetting.LocalizationLanguage;
	}
	public void onClick_Japanese()
	{
		GameSetting.LocalizationLanguage = GameConfig.Localization_Japanese_String;
		setData();
    }
	/// <summary>
	/// 英語ボタン
	/// </summary>
	public void onClick_English()
	{
		GameSetting.LocalizationLanguage = GameConfig.Localization_English_String;
		setData();
    }

	/// <summary>
	/// 戻るボタン
	/// </summary>
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
}
