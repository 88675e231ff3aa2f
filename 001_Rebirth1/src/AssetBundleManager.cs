/// <summary>
/// The kinds of asset-bundle pictures.
/// </summary>
public class AssetBundleManager
{
	public const string IllustType = "Illust";
	public const string IconType = "Icon";
}
