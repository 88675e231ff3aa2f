namespace Rebirth1.Chase
{
	/// <summary>
	/// アクションガイド
	/// </summary>
	public enum eActionGuide
	{
		NONE = 0,
	}
}
