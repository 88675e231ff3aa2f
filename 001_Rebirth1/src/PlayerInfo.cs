
/// <summary>
/// The player's holdings as last fetched from the server.
/// </summary>
public class PlayerInfo
{
	public static readonly PlayerInfo Instance = new PlayerInfo();

	public CrystalData crystal = new CrystalData();
}
