namespace Rebirth1.Chase
{
	/// <summary>
	/// 連続撃破の演出レベル
	/// </summary>
	public enum eChainKill
	{
		NONE = 0,
	}
}
