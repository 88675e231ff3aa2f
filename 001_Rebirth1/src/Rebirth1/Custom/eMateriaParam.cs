/*
 * Materia display parameters; None, with value zero, is the only member.
 */
namespace Rebirth1.Custom
{
	// マテリアの表示パラメータ.
	public enum eMateriaParam
	{
		None = 0,
	}
}
