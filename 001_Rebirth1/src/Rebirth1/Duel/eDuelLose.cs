namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエル敗北の結果
	/// </summary>
	public enum eDuelLose
	{
		None = 0,
	}
}
