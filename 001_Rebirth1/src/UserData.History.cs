using System.Collections.Generic;

/// <summary>
/// プレイヤーの画面の状態: 通ってきた画面の履歴 (メニューの戻り先).
/// </summary>
public partial class UserData
{
	public static List<string> getHistoryList()
	{
		return MenuController.Instance.MenuStack;
	}
}
