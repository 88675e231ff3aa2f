/*
 * A shortcut panel with a static create that takes a parent and a position, and one click handler
 * each for weapon, materia, bike, costume and material. It derives from MonoBehaviour directly,
 * not from MyMonoBehaviour like the other items.
 */
using UnityEngine;

/// <summary>
/// カスタムショートカット用ボタン
/// </summary>
public class UI_CustomShortcut : MonoBehaviour {
    /// <summary>
    /// Static, so it works only from the parent and position passed in.
    /// </summary>
    public static void create(GameObject parent, Vector3 pos) {
        GameObject obj = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_CUSTOM_SHORTCUT_PREFAB));
        obj.transform.localPosition = pos;
    }

    // 武器改造押下
    public void onClick_Weapon() {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopWeapon);
    }
    
    // マテリア改造押下
    public void onClick_Materia() {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMateria);
    }
    
    // バイク改造押下
    public void onClick_Bike() {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }
    
    //　コスト改造押下
    public void onClick_Costume() {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopCostume);
    }

    // 部品改造押下
    public void onClick_Material() {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMaterial);
    }
}
