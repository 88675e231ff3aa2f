namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルの攻撃 (cDuelAttackDB の ID)
	/// </summary>
	public enum eDuelAttack
	{
		None = 0,
		LV1,		// mbDuelDemoParameter.QTE_LV1
		LV2,
		LV3,
		Large,
	}
}
