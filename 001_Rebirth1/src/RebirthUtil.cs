using UnityEngine;

/// <summary>
/// Text and display helpers shared by the menu dialogs and the result directions.
/// </summary>
public class RebirthUtil
{
	/// <summary>
	/// The text for a localisation key in the display language (the table is read again when the
	/// language setting changes); a key the table lacks is shown as itself.
	/// </summary>
	public static string getLocalizedMessage( string key )
	{
		Rebirth1.Sys.International.inst().update();
		return Rebirth1.Sys.cLocalization.GetText( key );
	}

	/// <summary>
	/// A message with its written "\n" turned into line breaks.
	/// </summary>
	public static string getEscapedMessage( string message )
	{
		return StringUtil.getEscapeNText( message );
	}

	/// <summary>
	/// Sizes the renderer to the part of the atlas that the sprite covers, so its texture shows at
	/// the sprite's size.
	/// </summary>
	public static void setMaterialSized( Renderer renderer, UISprite sprite, int atlasWidth, int atlasHeight )
	{
		renderer.transform.localScale = new Vector3( (float)sprite.width / atlasWidth, (float)sprite.height / atlasHeight, 1f );
	}

	/// <summary>
	/// Whether the player lacks what a purchase takes: gem crystals (paid and free together), or
	/// of each possession the count after gem (the first possession against the first count).
	/// </summary>
	public static bool isShortage( CrystalData crystal, long[] possessions, long gem, params long[] counts )
	{
		if( crystal.paid + crystal.free < gem )
		{
			return true;
		}
		for( int i = 0; i < counts.Length; i++ )
		{
			if( possessions[i] < counts[i] )
			{
				return true;
			}
		}
		return false;
	}
}
