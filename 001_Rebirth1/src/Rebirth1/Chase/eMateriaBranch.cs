namespace Rebirth1.Chase
{
	/// <summary>
	/// マテリアの派生
	/// </summary>
	public enum eMateriaBranch
	{
		NONE = 0,
	}
}
