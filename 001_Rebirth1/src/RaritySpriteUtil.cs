
/// <summary>
/// Sprite names of the rarity art.
/// </summary>
public class RaritySpriteUtil
{
	/// <summary>
	/// The glowing icon background of a rarity, e.g. "Ic_Bg_Glow (1)".
	/// </summary>
	public static string getIconBgSpriteHasGlowName( GameEnum.Rarity rarity )
	{
		return "Ic_Bg_Glow (" + (int)rarity + ")";
	}
}
