namespace Rebirth1.Chase
{
	/// <summary>
	/// マテリアの発射位置
	/// </summary>
	public enum eMateriaStartPoint
	{
		NONE = 0,
	}
}
