namespace Rebirth1.Duel
{
	/// <summary>
	/// テクスチャ情報 (cTexInfoDB の ID)
	/// </summary>
	public enum eTexInfo
	{
		None = 0,
	}
}
