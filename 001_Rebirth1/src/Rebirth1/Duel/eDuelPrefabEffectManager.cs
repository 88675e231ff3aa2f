namespace Rebirth1.Duel
{
	/// <summary>
	/// デュエルのエフェクト管理 prefab (cDuelPrefabEffectManagerDB の ID)
	/// </summary>
	public enum eDuelPrefabEffectManager
	{
		None = 0,
	}
}
