/// <summary>
/// カスタムメニューのシーンを始める. 武器のマテリア付け替えのシーン (GameScene.CustomMenu_WeaponChangeMateria...) は
/// マテリア付け替え画面が演じる.
/// </summary>
public class CustomMenu
{
	public CustomMenu(string sceneName)
	{
		MenuController.Instance.getMenu<UI_Custom_Weapon_ChangeMateria>(MenuController.Menu_Custom_Weapon_ChangeMateria).playScene(sceneName);
	}
}
