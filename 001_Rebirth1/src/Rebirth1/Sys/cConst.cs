namespace Rebirth1.Sys
{
public class cConst {
	/// <summary>
	/// Each extension keeps its leading dot, so it can be appended straight to a base name.
	/// </summary>
	public const string SCENE_EXT = ".scene";
	public const string UNITY3D_EXT = ".unity3d";
	public const string ASSET_LIST = "AssetList";
}
}
