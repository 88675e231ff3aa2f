namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルのバイク (cDuelBikeDB の ID)
	/// </summary>
	public enum eDuelBike
	{
		None = 0,
	}
}
