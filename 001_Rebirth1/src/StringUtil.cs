using System;

/// <summary>
/// Text helpers for the menu screens.
/// </summary>
public class StringUtil
{
	const int Comma_Length = 20;

	/// <summary>
	/// Turns the written "\n" of a resource text into a line break.
	/// </summary>
	public static string getEscapeNText( string text )
	{
		if( text == null )
		{
			return "";
		}
		return text.Replace( "\\n", "\n" );
	}

	/// <summary>
	/// A resource text with its line breaks, and its {0}, {1}... filled from args.
	/// </summary>
	public static string getMessageText( string text, params object[] args )
	{
		text = getEscapeNText( text );
		return args.Length == 0 ? text : string.Format( text, args );
	}

	/// <summary>
	/// One line of at most Comma_Length characters; a longer text ends in "...".
	/// </summary>
	public static string subStringComma( string text )
	{
		text = getEscapeNText( text ).Replace( "\n", "" );
		if( text.Length <= Comma_Length )
		{
			return text;
		}
		return text.Substring( 0, Comma_Length ) + "...";
	}
}
