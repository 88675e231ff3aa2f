namespace Rebirth1.Chase
{
	/// <summary>
	/// マテリアの動き
	/// </summary>
	public enum eMateriaBehavior
	{
		NONE = 0,
	}
}
