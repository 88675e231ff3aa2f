namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルのシーン
	/// </summary>
	public enum eDuelScene
	{
		None = 0,
	}
}
