namespace Rebirth1.Duel
{
	/// <summary>
	/// 戦闘結果
	/// </summary>
	public enum eBattleResult
	{
		None = 0,
		WIN,
		LOSE,
	}
}
