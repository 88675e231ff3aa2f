/*
 * Shows a materia after evolution. onEnter turns on the success message and fills the icon,
 * rarity, name, level, experience, effect and description from the materia handed over by the
 * material screen. Confirm returns to the materia tab.
 */
using UnityEngine;

using Rebirth1;
using Rebirth1.Model;

public class UI_Custom_Materia_ResultEvolve : MenuContents
{
    [SerializeField]
    private UISprite iconBg;
    [SerializeField]
    private GameObject icon;
    [SerializeField]
    private GameObject isEquip;
    [SerializeField]
    private GameObject isProtect;
    [SerializeField]
    private GameObject isNew;
    [SerializeField]
    private GameObject[] rarity;
    [SerializeField]
    private UILabel name;
    [SerializeField]
    private UILabel level;
    [SerializeField]
    private UILabel experience;
    [SerializeField]
    private UILabel effectType;
    [SerializeField]
    private UILabel effectValue;
    [SerializeField]
    private UILabel coolTime;
    [SerializeField]
    private UILabel effectDescription;
    [SerializeField]
    private GameObject successMessage;

    private Materia selectMateria;
    /// <summary>
    /// The materia whose values are displayed. It must be set before entry.
    /// </summary>
    private Materia resultMateria;

    public Materia SelectMateriaData { set { selectMateria = value; } }
    public Materia ResultMateriaData { set { resultMateria = value; } }
    
    
    public override void onEnter(CompleteEventHandler handler)
    {
        successMessage.SetActive(true);
        setData(resultMateria);
    }


    private void setData(Materia materia)
    {
        IconSystem.setIcon(iconBg, icon, materia.masterMateria.iconPath);

        int index = (int)materia.masterMateria.Rarity;
        // Only the marker at the rarity value's position stays active. An out-of-range value hides
        // them all.
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = materia.masterMateria.name;
        // Shows the level over its maximum, as in "1 / 30".
        level.text = materia.level + " / " + materia.maxLevel;
        experience.text = materia.experience.ToString();
        effectType.text = materia.masterMateria.effectTypeString;
        effectValue.text = materia.trueEffectValueString;
        effectDescription.text = materia.masterMateria.description;

        // Cool-time effects show discountSecond followed by " / " and COST_DISCOUNT_MAX_SECOND, so
        // a discount of 20 seconds starts with "20 / ". Other effect types set the text to empty.
        if (materia.masterMateria.effectType == Materia.EFFECTTYPE.COOL_TIME)
        {
            UICommon.SetActiveComponent(coolTime.gameObject, true);
            coolTime.text = materia.discountSecond + " / " + Materia.COST_DISCOUNT_MAX_SECOND;
        }
        else
        {
            UICommon.SetActiveComponent(coolTime.gameObject, true);
            coolTime.text = "";
        }
    }


    public void onClick_Confirm()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMateria);
    }
}
