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
		createCommonObject();
		handler();
	}

	// ================================================================================================
	// ボタン

	/// <summary>
	/// 武器カスタム
	/// </summary>
	public void onClick_Weapon() {
		MenuController.Instance.select(MenuController.Menu_Custom_TopWeapon);
	}

	/// <summary>
	/// マテリアカスタム
	/// </summary>
	public void onClick_Materia() {
		MenuController.Instance.select(MenuController.Menu_Custom_TopMateria);
	}

	/// <summary>
	/// バイクカスタム
	/// </summary>
	public void onClick_Bike() {
		MenuController.Instance.select(MenuController.Menu_Custom_TopBike);
	}

	/// <summary>
	/// キャラカスタム
	/// </summary>
	public void onClick_Costume() {
		MenuController.Instance.select(MenuController.Menu_Custom_TopCostume);
	}

	/// <summary>
	/// コストカスタム
	/// </summary>
	public void onClick_Material() {
		MenuController.Instance.select(MenuController.Menu_Custom_TopMaterial);
	}

	/// <summary>
	/// 装備カスタム
	/// </summary>
	public void onClick_ChangeEquip() {
		MenuController.Instance.select(MenuController.Menu_Custom_ChangeEquip);
	}

	// 表示物生成
	private void createCommonObject() {
		destroyAllChilds(feverParent);
		UI_Fever.create(feverParent, Vector3.zero, gameObject);
	}
}
