using UnityEngine;


/// <summary>
/// List row for one item an enemy can drop.
/// </summary>
public class UI_EnemyDropItem : MonoBehaviour
{
    [SerializeField]
    private GameObject icon;
    [SerializeField]
    private GameObject[] rare;
    /// <summary>
    /// Hides the inherited Object.name. Inside this class, name means this label, and the object's
    /// own name needs gameObject.name.
    /// </summary>
    [SerializeField]
    private UILabel name;
    
    /// <summary>
    /// Static, so a row can be requested with only a parent and an Item.
    /// </summary>
    public static void create(GameObject parent, Rebirth1.Model.Item item)
    {
    }
}
