namespace Rebirth1.Duel
{
	/// <summary>
	/// QTE の種類 (cQtePlayData)
	/// </summary>
	public enum eQteType
	{
		Tap = 0,	// cQuickTimeActionTap
		Guard,		// mbQteGuard (cQteBarrier)
	}
}
