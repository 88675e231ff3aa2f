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

        SoundSystem.play(0, Ch.SE_SETTING_NORMAL);
        
        createMaterial(SelectedMateriaData);                

        setData(SelectedMateriaData);

        // Both material types send the same request: the materia Id in slot 0 and onlyEnough set
        // to false. The reply arrives in onPreComposition.
        if (SelectedMateriaData.masterMateria.materialType == Materia.MaterialType.TYPE_A)
        {
            PreCompositionRequest request = new PreCompositionRequest();
            request.composition_type = PreComposition.Type.EVOLUTION;
            request.InsertMaterials(0, SelectedMateriaData.Id);
            request.onlyEnough = false;
            request.Excute(GameState.HttpRequester, this, false, false);
        }
        else
        {
            PreCompositionRequest request = new PreCompositionRequest();
            request.composition_type = PreComposition.Type.EVOLUTION;
            request.InsertMaterials(0, SelectedMateriaData.Id);
            request.onlyEnough = false;
            request.Excute(GameState.HttpRequester, this, false, false);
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
        IconSystem.setIcon(beforeIconBg, beforeIcon, materia.masterMateria.iconPath);

        int index = (int)materia.masterMateria.Rarity;
        for (int i = 0; i < beforeRatiry.Length; i++)
        {
            beforeRatiry[i].SetActive(i == index);
        }

        beforeName.text = materia.masterMateria.name;
        // Shows the current level over its maximum, as in "3 / 10".
        beforeLevel.text = materia.level + " / " + materia.maxLevel;
        beforeEffectValue.text = materia.trueEffectValueString;
    }


    //進化したマテリアがなにかを表示
    private void setEvolveData(PreCompositionResponse preValue)
    {
        IconSystem.setIcon(afterIconBg, afterIcon, AfterMateriaData.masterMateria.iconPath);

        int index = (int)AfterMateriaData.masterMateria.Rarity;
        for (int i = 0; i < afterRarity.Length; i++)
        {
            afterRarity[i].SetActive(i == index);
        }

        afterName.text = AfterMateriaData.masterMateria.name;
        // For TYPE_A, the after level reads "0 / " plus the result's maximum, as in "0 / 20".
        // Other types show the result materia's own level.
        if(SelectedMateriaData.masterMateria.materialType == Materia.MaterialType.TYPE_A)
        {
            afterLevel.text = "0 / " + AfterMateriaData.maxLevel;
        }
        else
        {
            afterLevel.text = AfterMateriaData.level + " / " + AfterMateriaData.maxLevel;
        }
        afterEffectValue.text = AfterMateriaData.trueEffectValueString;
    }


    //素材リストを作る
    private void createMaterial(Materia baseMateria)
    {
        createEvolveMaterialItem(materialParent, baseMateria, SelectedMateriaData.masterMateria.materialType);
    }


    public void onPreComposition(PreCompositionResponse response)
    {
        // Icons are created through a UIIconManager found among the parents, so this screen must
        // sit under one.
        UIIconManager iconMng = (UIIconManager)ObjUtil.GetComponentInParents<UIIconManager>(gameObject);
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
            if (response.great_success > 0)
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

        onChargeFeverGauge(response.great_success);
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
            GameObject gauge = ResourceLoader.SpawnObject(Res.prefabs.UI._100_Commons.FeverGauge.UI_FeverGauge, feverParent.transform);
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
