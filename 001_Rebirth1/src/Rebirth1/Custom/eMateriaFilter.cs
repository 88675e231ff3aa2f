/*
 * Materia filter choices; None, with value zero, is the sole member.
 */
namespace Rebirth1.Custom
{
	// マテリアの絞り込み.
	public enum eMateriaFilter
	{
		None = 0,
	}
}
