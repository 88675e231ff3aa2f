using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// List row showing one enemy's resistances and weaknesses.
/// </summary>
public class UI_EnemyInfoItem : MonoBehaviour
{
    [SerializeField]
    private GameObject icon;
    [SerializeField]
    private UILabel tolerance;
    [SerializeField]
    private UISprite[] toleranceIcon;
    [SerializeField]
    private UILabel weakness;
    [SerializeField]
    private UISprite[] weaknessIcon;
    /// <summary>
    /// Hides the inherited Object.name. Inside this class, name means this label, not the object's
    /// name.
    /// </summary>
    [SerializeField]
    private UILabel name;


    /// <summary>
    /// Static, so a row can be requested with only a parent and an Enemy.
    /// </summary>
    public static void create(GameObject parent, Enemy enemy)
    {
        UI_EnemyInfoItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_ENEMY_INFO_ITEM_PREFAB)).GetComponent<UI_EnemyInfoItem>();
        node.name.text = enemy.Name;
    }
}
