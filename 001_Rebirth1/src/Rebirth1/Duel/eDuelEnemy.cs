namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルの敵キャラクター (cDuelEnemyDB の ID)
	/// </summary>
	public enum eDuelEnemy
	{
		None = 0,
	}
}
