namespace Rebirth1.Duel
{
	/// <summary>
	/// 2D テクスチャのモジュール (c2dResourceManager)
	/// </summary>
	public enum eModule
	{
		None = 0,
	}
}
