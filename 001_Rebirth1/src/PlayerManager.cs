using UnityEngine;

/// <summary>
/// The player's side of the device.
/// </summary>
public partial class PlayerManager
{
	/// <summary>
	/// Whether the device's own music player is playing, so that the game starts no BGM over it.
	/// The console host has no music player of its own, so none plays.
	/// </summary>
	public static bool isSystemInformationMusic()
	{
		return false;
	}
}
