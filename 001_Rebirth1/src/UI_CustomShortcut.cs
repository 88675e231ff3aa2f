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
    }

    // 武器改造押下
    public void onClick_Weapon() {
    }
    
    // マテリア改造押下
    public void onClick_Materia() {
    }
    
    // バイク改造押下
    public void onClick_Bike() {
    }
    
    //　コスト改造押下
    public void onClick_Costume() {
    }

    // 部品改造押下
    public void onClick_Material() {
    }
}
