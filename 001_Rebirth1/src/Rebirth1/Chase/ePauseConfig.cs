namespace Rebirth1.Chase
{
	/// <summary>
	/// ポーズ設定の選択
	/// </summary>
	public enum ePauseConfig
	{
		NONE = 0,
	}
}
