/*
 * The customize hub, a MenuContents whose onEnter receives a completion handler. Its buttons go to
 * weapon, materia, bike, costume, material and equip changes. A private createCommonObject builds
 * the shared display objects.
 */
using UnityEngine;

public class UI_Custom : MenuContents {
	
	// ボタンに合わせた位置に、表示を合わせる
	[SerializeField]
	private GameObject feverParent = null;

	// Use this for initialization
	public override void onEnter(MenuContents.CompleteEventHandler handler) {
	}

	// ================================================================================================
	// ボタン

	/// <summary>
	/// 武器カスタム
	/// </summary>
	public void onClick_Weapon() {
	}

	/// <summary>
	/// マテリアカスタム
	/// </summary>
	public void onClick_Materia() {
	}

	/// <summary>
	/// バイクカスタム
	/// </summary>
	public void onClick_Bike() {
	}

	/// <summary>
	/// キャラカスタム
	/// </summary>
	public void onClick_Costume() {
	}

	/// <summary>
	/// コストカスタム
	/// </summary>
	public void onClick_Material() {
	}

	/// <summary>
	/// 装備カスタム
	/// </summary>
	public void onClick_ChangeEquip() {
	}

	// 表示物生成
	private void createCommonObject() {
	}
}
