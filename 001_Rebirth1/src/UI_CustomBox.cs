/*
 * A customize box tied to one CustomType, with a label and a value label. A static create places
 * it under a parent at a position for a given type. An extend handler and the shop message box
 * methods also belong to it.
 */
using UnityEngine;

/// <summary>
/// カスタム用ボタン
/// </summary>
public class UI_CustomBox : MyMonoBehaviour {
    /// <summary>
    /// Members take the implicit values 0 to 4 in declared order, so reordering them changes any
    /// stored integer value.
    /// </summary>
    public enum CustomType {
        Weapon,
        Materia,
        Bike,
        Costume,
        Material,
    }
	
	[SerializeField]
	private UILabel boxLabel = null;
	
	[SerializeField]
	private UILabel boxValue = null;
	
	// 選択された項目
	private CustomType SelectedCustomType = CustomType.Weapon;
	
	/// <summary>
	/// Static; the parent, position and type all come in as arguments.
	/// </summary>
	public static void create(GameObject parent, Vector3 pos, CustomType type) {
    }

	// customType取得
	public void setCustomData() {
	}

    // 拡張ボタン押下
    public void onClick_Extend() {
    }

    #region ShopMessageBox

    /// <summary>
    /// Takes a GameEnum.Shop to choose which shop the message box concerns.
    /// </summary>
    private void openShopMessageBox( GameEnum.Shop shopType ) {
	}

    /// <summary>
    /// Receives the ShopMessageBox.Selected choice from the box that openShopMessageBox opens.
    /// </summary>
    private void onSelectedShopMessageBox(ShopMessageBox.Selected selected) {
    }

    #endregion ShopMessageBox
}
