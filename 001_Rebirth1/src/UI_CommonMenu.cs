/*
 * A single shared menu component built on UniqueComponent<UI_CommonMenu>. It holds a title object
 * bound in the inspector and has a show method and a hide method for the menu title.
 */
using UnityEngine;

public class UI_CommonMenu : UniqueComponent<UI_CommonMenu>
{
	// ========================================================================
	// メンバ
	// ========================================================================
	[SerializeField]
	private GameObject title = null;

	// ========================================================================
	// 関数
	// ========================================================================

	//--------------------------------------------
	// 各メニュー投稿
	//--------------------------------------------
	public void showMenuTitle() {
	}

	/// <summary>
	/// Counterpart of showMenuTitle; callers choose which one to call for the current screen.
	/// </summary>
	public void hideMenuTitle() {
	}
}
