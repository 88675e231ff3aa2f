namespace Rebirth1.Duel
{
	/// <summary>
	/// ルーレットの報酬サムネイルの状態
	/// </summary>
	public enum eThumbnailStatus
	{
		None = 0,
	}
}
