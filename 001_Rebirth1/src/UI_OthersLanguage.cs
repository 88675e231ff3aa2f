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
	}
	private void setData() {
	}
	public void onClick_Japanese()
	{
    }
	/// <summary>
	/// 英語ボタン
	/// </summary>
	public void onClick_English()
	{
    }

	/// <summary>
	/// 戻るボタン
	/// </summary>
	public void onClick_Back()
	{
	}
}
