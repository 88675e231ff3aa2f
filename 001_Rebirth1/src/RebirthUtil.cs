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

	/// <summary>
	/// Sizes the renderer to the part of the atlas that the sprite covers, so its texture shows at
	/// the sprite's size.
	/// </summary>
	public static void setMaterialSized( Renderer renderer, UISprite sprite, int atlasWidth, int atlasHeight )
	{
		renderer.transform.localScale = new Vector3( (float)sprite.width / atlasWidth, (float)sprite.height / atlasHeight, 1f );
	}
}
