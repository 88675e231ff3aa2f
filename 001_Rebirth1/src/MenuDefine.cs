/// <summary>
/// The menus that MenuManager opens: their prefabs' Resources paths.
/// </summary>
public class MenuDefine
{
	public class Prefab
	{
		public const string UI_OTHERS_SERIALCODERESULT	= "UI/Prefab/Others/UI_Others_SerialCodeResult";
		public const string SHOP_MESSAGEBOX				= "UI/Prefab/Shop/ShopMessageBox";
	}
}
