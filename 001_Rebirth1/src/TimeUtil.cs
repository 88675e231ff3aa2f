using System;

/// <summary>
/// Date texts for the menu screens.
/// </summary>
public class TimeUtil
{
	/// <summary>
	/// The date as yyyy/MM/dd.
	/// </summary>
	public static string getSlashDataText( DateTime date )
	{
		return date.ToString( "yyyy/MM/dd" );
	}
}
