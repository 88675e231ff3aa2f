/*
 * Previews a materia evolution. On entry it shows the current materia, builds the evolve material
 * list and asks the server for an EVOLUTION pre-composition. The reply lays the material icons out
 * in a grid, stores the resulting materia and shows it in the after panel, sets the execute
 * buttons and draws fever gauges. Tapping the after materia asks for confirmation, then hands both
 * the current and the resulting materia to the material-selection screen. A preview failure offers
 * a return to the materia tab.
 */
using UnityEngine;

using Rebirth1;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Sys;

public class UI_Custom_Materia_Evolve : MenuContents, PreCompositionListener.IEventListener
{
    [SerializeField]
    private UISprite beforeIconBg;
    [SerializeField]
    private GameObject beforeIcon;
    [SerializeField]
    private GameObject[] beforeRatiry;
    [SerializeField]
    private UILabel beforeName;
    [SerializeField]
    private UILabel beforeLevel;
    [SerializeField]
    private UILabel beforeEffectValue;
    [SerializeField]
    private UISprite afterIconBg;
    [SerializeField]
    private GameObject afterIcon;
    [SerializeField]
    private GameObject[] afterRarity;
    [SerializeField]
    private UILabel afterName;
    [SerializeField]
    private UILabel afterLevel;
    [SerializeField]
    private UILabel afterEffectValue;
    [SerializeField]
    private UILabel successValue;
    [SerializeField]
    private UILabel costValue;
    [SerializeField]
    private GameObject materialParent;
    [SerializeField]
    private GameObject feverParent;

    /// <summary>
    /// The current materia, set before entry and read throughout onEnter.
    /// </summary>
    public Materia SelectedMateriaData;
    /// <summary>
    /// The result from the preview reply. It is null until onPreComposition runs, and it is passed
    /// on to the material screen.
    /// </summary>
    private Materia AfterMateriaData;


    public override void onEnter(CompleteEventHandler handler)
    {
        createCommonObject();

        cSe.PlayOneShot(eSeId.DECIDE);
        
        createMaterial(SelectedMateriaData);                

        setData(SelectedMateriaData);

        // Both material types send the same request: the materia Id alone. The reply arrives in
        // onPreComposition.
        if (SelectedMateriaData.MaterialType == GameEnum.MaterialType.TYPE_A)
        {
            PreCompositionRequest.send(new PreCompositionListener(this), SelectedMateriaData.Id, (int)GameEnum.CustomCategory.None, (int)GameEnum.CustomExecuteType.None, null);
        }
        else
        {
            PreCompositionRequest.send(new PreCompositionListener(this), SelectedMateriaData.Id, (int)GameEnum.CustomCategory.None, (int)GameEnum.CustomExecuteType.None, null);
        }
    }


    public override void onLeave(CompleteEventHandler handler)
    {
        destroyAllChilds(materialParent);
        if (feverParent != null)
        {
            destroyAllChilds(feverParent);
        }

        handler();
    }


    //マテリアコマンドの作成
    private void createCommonObject()
    {
    }


    //もとのマテリアがなにかを表示
    private void setData(Materia materia)
    {
        beforeIcon.GetComponent<UI_Icon>().setData(materia);

        int index = (int)materia.Rarity;
        for (int i = 0; i < beforeRatiry.Length; i++)
        {
            beforeRatiry[i].SetActive(i == index);
        }

        beforeName.text = materia.Name;
        // Shows the current level over its maximum, as in "3 / 10".
        beforeLevel.text = materia.Level + " / " + materia.MaxLevel;
        beforeEffectValue.text = materia.EffectValue.ToString();
    }


    //進化したマテリアがなにかを表示
    private void setEvolveData(PreCompositionResponse preValue)
    {
        afterIcon.GetComponent<UI_Icon>().setData(AfterMateriaData);

        int index = (int)AfterMateriaData.Rarity;
        for (int i = 0; i < afterRarity.Length; i++)
        {
            afterRarity[i].SetActive(i == index);
        }

        afterName.text = AfterMateriaData.Name;
        // For TYPE_A, the after level reads "0 / " plus the result's maximum, as in "0 / 20".
        // Other types show the result materia's own level.
        if(SelectedMateriaData.MaterialType == GameEnum.MaterialType.TYPE_A)
        {
            afterLevel.text = "0 / " + AfterMateriaData.MaxLevel;
        }
        else
        {
            afterLevel.text = AfterMateriaData.Level + " / " + AfterMateriaData.MaxLevel;
        }
        afterEffectValue.text = AfterMateriaData.EffectValue.ToString();
    }


    //素材リストを作る
    private void createMaterial(Materia baseMateria)
    {
        // The material is another materia of the same kind as the base.
        NGUITools.AddChild(materialParent, Resources.Load<GameObject>(Constants.ResourcePath.UI_EVOLVE_MATERIA_ITEM_PREFAB)).GetComponent<UI_EvolveMateriaItem>().setData(baseMateria);
    }


    public void onPreComposition(PreCompositionResponse response)
    {
        // Icons are created through a UIIconManager found among the parents, so this screen must
        // sit under one.
        UIIconManager iconMng = (UIIconManager)gameObject.GetComponentInParent<UIIconManager>();
        // Both counters start at -1, so the first pass sets column 0 and row 0.
        int materiaColumn = -1;
        int materiaRow = -1;

        for(int i=0; i<response.materials.Count; i++)
        {
            materiaColumn++;
            // Places five icons per row. Items 0 to 4 land in row 0, columns 0 to 4; item 5 wraps
            // to row 1, column 0; item 10 starts row 2.
            if(materiaColumn % 5 == 0)
            {
                materiaRow++;
                materiaColumn = 0;
            }
            
            MateriaIconScript iconScript = iconMng.m_materiaMng.CreateBefore(response.materials[i], materialParent, materiaColumn, materiaRow);
            // A null icon script is skipped, but it still used up its grid cell.
            if (iconScript != null)
            {
                MenuHelper.SetActiveComponent(iconScript.gameObject, "Button", false);
                MenuHelper.SetActiveChild(iconScript.gameObject, "IconCheckMark", true);

                // Only the first icon shows Button1 in place of Button0.
                if(i == 0)
                {
                    MenuHelper.SetActiveChild(iconScript.gameObject, "Button0", false);
                    MenuHelper.SetActiveChild(iconScript.gameObject, "Button1", true);
                }
            }
        }

        // Stored before setEvolveData, which reads it.
        AfterMateriaData = response.result;

        setEvolveData(response);

        // Without enough crystals, both execute buttons are hidden. Otherwise one shows, chosen by
        // whether great_success is positive.
        if (response.is_enough_crystal == false)
        {
            MenuHelper.SetActiveComponent(gameObject, "btn_EvolutionItem", false);
            MenuHelper.SetActiveComponent(gameObject, "btn_EvolutionItem2", false);
        }
        else
        {
            if (response.GreatSuccessProb > 0)
            {
                MenuHelper.SetActiveComponent(gameObject, "btn_EvolutionItem", false);
                MenuHelper.SetActiveComponent(gameObject, "btn_EvolutionItem2", true);
            }
            else
            {
                MenuHelper.SetActiveComponent(gameObject, "btn_EvolutionItem", true);
                MenuHelper.SetActiveComponent(gameObject, "btn_EvolutionItem2", false);
            }
        }

        onChargeFeverGauge(response.GreatSuccessProb);
    }


    public void onPreCompositionFailed(int errorCode)
    {
        // Any failure code shows the server-connection dialog. YES goes to the materia tab.
        MessageBox.show(Message.COMMON__SERVER_CONNECTION, Message.COMMON__SERVER_CONNECTION_DESCRIPTION, MessageBox.Kind.YesNo,
            YesOrNo);
    }


    public void onClick_BeforeMateria()
    {
    }


    public void onClick_AfterMateria()
    {
        // The panel is shown while the dialog is open and hidden again on any answer other than
        // YES.
        MenuHelper.SetActiveChild(gameObject, "Panel", true);
        
        MessageBox.show(
            Message.CUSTOM_MATERIA_EVOLVE_CONFIRM_MESSAGE,
            Message.CUSTOM_MATERIA_EVOLVE_CONFIRM_DESCRIPTION,
            MessageBox.Kind.YesNo,
            selected =>
            {
                if (selected == MessageBox.Selected.Yes)
                {
                    onClick_SelectMateria();
                }
                else
                {
                    MenuHelper.SetActiveChild(gameObject, "Panel", false);
                }
            });
    }
    

    //進化させるマテリアを選択する
    public void onClick_SelectMateria()
    {
        // Clears the icons and gauges before navigating, as onLeave does.
        destroyAllChilds(materialParent);
        if (feverParent != null)
        {
            destroyAllChilds(feverParent);
        }

        // Passes both the current materia and the preview result to the material screen.
        MenuController.Instance.getMenu<UI_Custom_Materia_EvolveMaterial>(MenuController.Menu_Custom_Materia_EvolveMaterial).BaseMateria = SelectedMateriaData;
        MenuController.Instance.getMenu<UI_Custom_Materia_EvolveMaterial>(MenuController.Menu_Custom_Materia_EvolveMaterial).AddMateria = AfterMateriaData;
        MenuController.Instance.select(MenuController.Menu_Custom_Materia_EvolveMaterial);
    }


    //戻る
    public void onClick_Back()
    {
        destroyAllChilds(materialParent);
        if (feverParent != null)
        {
            destroyAllChilds(feverParent);
        }

        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Materia_Selected);
    }


    public void onChargeFeverGauge(int greatSuccessProb)
    {
        if (feverParent == null)
            return;

        destroyAllChilds(feverParent);

        // One gauge per great-success point, after clearing the old ones. Zero or a negative value
        // spawns none.
        for (int i=0; i<greatSuccessProb; i++)
        {
            GameObject gauge = NGUITools.AddChild(feverParent, Resources.Load<GameObject>(Constants.ResourcePath.UI_FEVER_GAUGE_PREFAB));
        }        
    }


    private static void YesOrNo(MessageBox.Selected selected)
    {
        if (selected == MessageBox.Selected.Yes)
        {
            MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMateria);
        }
    }


    private void Error(CommonErrorHelper.Type type)
    {
    }
}
