namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルのプレイヤーキャラクター (cDuelPlayerDB の ID)
	/// </summary>
	public enum eDuelPlayer
	{
		None = 0,
	}
}
