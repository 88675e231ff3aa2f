namespace Rebirth1.Duel
{
	/// <summary>
	/// キャラクターリソースの区分 (mbDuelCharacterResource)
	/// </summary>
	public enum eCommonObject
	{
		None = 0,
	}
}
