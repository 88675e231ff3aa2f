/*
 * Ingredient list modes; None, with value zero, is the only entry.
 */
namespace Rebirth1.Custom
{
	// 素材リストのモード.
	public enum eIngredientListMode
	{
		None = 0,
	}
}
