using UnityEngine;

/// <summary>
/// Row for one materia in the evolution list.
/// </summary>
public class UI_EvolveMateriaItem : MyMonoBehaviour
{
    [SerializeField]
    private UISprite iconBg;
    [SerializeField]
    private GameObject icon;
    [SerializeField]
    private GameObject[] rarity;
    [SerializeField]
    private UILabel count;
    
    public void setData(Rebirth1.Model.Materia baseMateria)
    {
    }
}
