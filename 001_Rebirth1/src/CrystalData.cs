
/// <summary>
/// The player's crystals, bought (paid) and given (free).
/// </summary>
public class CrystalData
{
	public long paid;
	public long free;

	public CrystalData()
	{
	}

	/// <summary>
	/// The server keeps one crystal count, and no purchase is ever paid here (the store answers
	/// unpaid), so all of it is free.
	/// </summary>
	public CrystalData( gv.User user )
	{
		free = user.Crystal;
	}
}
