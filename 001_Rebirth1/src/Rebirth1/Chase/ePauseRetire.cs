namespace Rebirth1.Chase
{
	/// <summary>
	/// リタイア確認の選択
	/// </summary>
	public enum ePauseRetire
	{
		NONE = 0,
		CANCEL,
		DECIDE,
	}
}
