namespace Rebirth1.Chase
{
	/// <summary>
	/// チェイスの入場 (mbDuelMode.preloadChaseScene, cMakeMap)
	/// </summary>
	public enum eChaseEntry
	{
		None = 0,
	}
}
