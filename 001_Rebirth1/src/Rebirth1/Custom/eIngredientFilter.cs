/*
 * Ingredient filter choices; None, value zero, is the sole member.
 */
namespace Rebirth1.Custom
{
	// 素材の絞り込み.
	public enum eIngredientFilter
	{
		None = 0,
	}
}
