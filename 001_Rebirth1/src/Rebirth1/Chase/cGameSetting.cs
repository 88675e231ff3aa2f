namespace Rebirth1.Chase
{
	/// <summary>
	/// チェイスの表示設定
	/// </summary>
	public class cGameSetting
	{
		/// <summary>
		/// レースビューのパネルのレベルが1つ変わるまでの時間
		/// </summary>
		public const float CHASE_RACEVIEW_PANEL_CHANGE_SPAN = 10f;
	}
}
