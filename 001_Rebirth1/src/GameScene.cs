/// <summary>
/// カスタムメニューのシーン名. 武器のマテリア付け替えのシーンはマテリア画面が演じる (CustomMenu).
/// </summary>
public static class GameScene
{
	/// <summary>
	/// Scene names for attaching and releasing a weapon's materia, each with its own error scene;
	/// every value equals its constant's name.
	/// </summary>
	public const string CustomMenu_WeaponChangeMateria				= "CustomMenu_WeaponChangeMateria";
	public const string CustomMenu_WeaponChangeMateriaError			= "CustomMenu_WeaponChangeMateriaError";
	public const string CustomMenu_WeaponChangeMateriaRelease		= "CustomMenu_WeaponChangeMateriaRelease";
	public const string CustomMenu_WeaponChangeMateriaReleaseError	= "CustomMenu_WeaponChangeMateriaReleaseError";
}
