namespace Rebirth1.Duel
{
	/// <summary>
	/// テクスチャ生成部品 (cDuelWinView)
	/// </summary>
	public class cTexObj
	{
	}
}
