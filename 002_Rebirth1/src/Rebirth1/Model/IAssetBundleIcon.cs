namespace Rebirth1.Model
{
	/// <summary>
	/// A model that an icon is shown for: the icon components receive it through setData. No member is read through this interface in the code.
	/// </summary>
	public interface IAssetBundleIcon
	{
	}
}
