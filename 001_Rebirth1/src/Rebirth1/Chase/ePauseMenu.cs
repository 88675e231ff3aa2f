namespace Rebirth1.Chase
{
	/// <summary>
	/// ポーズメニューの選択
	/// </summary>
	public enum ePauseMenu
	{
		NONE = 0,
		RETIRE,
		CONFIG,
	}
}
