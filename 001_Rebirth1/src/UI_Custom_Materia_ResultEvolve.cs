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
        icon.GetComponent<UI_Icon>().setData(materia);

        int index = (int)materia.Rarity;
        // Only the marker at the rarity value's position stays active. An out-of-range value hides
        // them all.
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = materia.Name;
        // Shows the level over its maximum, as in "1 / 30".
        level.text = materia.Level + " / " + materia.MaxLevel;
        experience.text = materia.Exp.ToString();
        effectType.text = RebirthUtil.getLocalizedMessage("MateriaEffectType_" + materia.EffectType);
        effectValue.text = materia.EffectValue.ToString();
        effectDescription.text = RebirthUtil.getLocalizedMessage(materia.EffectDescription.ToString());

        // Cool-time effects show the effect value followed by " / " and the recovery time, so a
        // value of 20 starts with "20 / ". Other effect types set the text to empty.
        if (materia.EffectType == GameEnum.MateriaEffectType.COOL_TIME)
        {
            coolTime.gameObject.SetActive(true);
            coolTime.text = materia.EffectValue + " / " + materia.RecoveryTime;
        }
        else
        {
            coolTime.gameObject.SetActive(true);
            coolTime.text = "";
        }
    }


    public void onClick_Confirm()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMateria);
    }
}
