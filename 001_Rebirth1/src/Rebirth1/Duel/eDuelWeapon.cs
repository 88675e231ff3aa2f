namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルの武器 (cDuelWeaponDB の ID)
	/// </summary>
	public enum eDuelWeapon
	{
		None = 0,
	}
}
