/// <summary>
/// ゲーム全体から参照する状態
/// </summary>
public class Global
{
	/// <summary>
	/// システムメニュー
	/// </summary>
	public class cSysMenu
	{
		/// <summary>
		/// ポーズ中
		/// </summary>
		public bool m_Pause = false;
	}

	public class cGUI
	{
		public cSysMenu m_SysMenu = new cSysMenu();
	}

	public static Global instance = new Global();

	public cGUI gui = new cGUI();
}
