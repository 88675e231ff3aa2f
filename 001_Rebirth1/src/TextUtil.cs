using UnityEngine;

/// <summary>
/// Label helpers for the menu screens.
/// </summary>
public class TextUtil
{
	/// <summary>
	/// Sets the text of a label; a missing label is skipped.
	/// </summary>
	public static void setLabelText( UILabel label, string text )
	{
		if( label == null )
		{
			return;
		}
		label.text = text;
	}

	/// <summary>
	/// Sets the text of the label on obj.
	/// </summary>
	public static void setLabelText( GameObject obj, string text )
	{
		setLabelText( obj.GetComponent<UILabel>(), text );
	}
}
