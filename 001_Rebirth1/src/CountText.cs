
/// <summary>
/// Count texts of the menu badges and rows.
/// </summary>
public class CountText
{
	public enum Type
	{
		GIFT,
	}

	/// <summary>
	/// The badge text of a count.
	/// </summary>
	public static string get( Type type, int count )
	{
		return count.ToString();
	}

	/// <summary>
	/// A count with its unit, e.g. "x3枚".
	/// </summary>
	public static string getCountText( int count, string unit )
	{
		return "x" + count + unit;
	}
}
