/*
 * Materia list modes; None, value zero, is the only defined mode.
 */
namespace Rebirth1.Custom
{
	// マテリアリストのモード.
	public enum eMateriaListMode
	{
		None = 0,
	}
}
