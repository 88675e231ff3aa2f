using UnityEngine;

/// <summary>
/// Text and display helpers shared by the menu dialogs and the result directions.
/// </summary>
public class RebirthUtil
{
	/// <summary>
	/// The text for a localisation key. No table is loaded in this build, so a key is shown as
	/// itself.
	/// </summary>
	public static string getLocalizedMessage( string key )
	{
		return key;
	}

	/// <summary>
	/// A message with its written "\n" turned into line breaks.
	/// </summary>
	public static string getEscapedMessage( string message )
	{
		return StringUtil.getEscapeNText( message );
	}
}
