namespace Rebirth1.Chase
{
	/// <summary>
	/// チェイス中のメッセージ
	/// </summary>
	public enum eMessageID
	{
		NONE = 0,
		CHASE_ESCORT_HOLD,
	}
}
