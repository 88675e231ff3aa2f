namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルの攻撃 (cDuelAttackDB の ID)
	/// </summary>
	public enum eDuelAttack
	{
		None = 0,
	}
}
