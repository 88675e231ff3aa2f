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
    /// The preview reply describes the evolved form by its values only (UICommon's
    /// PreMateriaResult), so this stays null; it is passed on to the material screen.
    /// </summary>
    private Materia AfterMateriaData;


    public override void onEnter(CompleteEventHandler handler)
    {
        createCommonObject();

        cSe.PlayOneShot(eSeId.DECIDE);
        
        createMaterial(SelectedMateriaData);                

        setData(SelectedMateriaData);

        // Only the materia Id is sent; the reply carries its evolved form and arrives in
        // onPreComposition.
        PreCompositionRequest.send(new PreCompositionListener(this), SelectedMateriaData.Id, (int)GameEnum.CustomCategory.None, (int)GameEnum.CustomExecuteType.None, null);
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
        PreCompositionResponse.PreMateriaValue preMateria = UICommon.PreCompositionResult.PreMateriaResult;
        afterIcon.GetComponent<UI_Icon>().setData(SelectedMateriaData as IAssetBundleIcon, (GameEnum.Rarity)preMateria.EvolveRarity);

        int index = (int)preMateria.EvolveRarity;
        for (int i = 0; i < afterRarity.Length; i++)
        {
            afterRarity[i].SetActive(i == index);
        }

        afterName.text = RebirthUtil.getLocalizedMessage(preMateria.EvolveName.ToString());
        // Shows the evolved materia's level over its maximum, as in "1 / 20".
        afterLevel.text = preMateria.EvolveLevel + " / " + preMateria.EvolveLimitLevel;
        afterEffectValue.text = preMateria.EvolveEffectValue.ToString();
    }


    //素材リストを作る
    private void createMaterial(Materia baseMateria)
    {
        // The material is another materia of the same kind as the base.
        NGUITools.AddChild(materialParent, Resources.Load<GameObject>(Constants.ResourcePath.UI_EVOLVE_MATERIA_ITEM_PREFAB)).GetComponent<UI_EvolveMateriaItem>().setData(baseMateria);
    }


    public void onPreComposition(PreCompositionResponse response)
    {
        setEvolveData(response);

        // Without enough money for the cost, both execute buttons are hidden. Otherwise one shows,
        // chosen by whether the great-success chance is positive.
        if (gv.Instance.My.Gil < SelectedMateriaData.EvolveCost)
        {
            MenuHelper.SetActiveComponent(gameObject, "btn_EvolutionItem", false);
            MenuHelper.SetActiveComponent(gameObject, "btn_EvolutionItem2", false);
        }
        else
        {
            if (UICommon.PreCompositionResult.GreatSuccessProb > 0)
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

        onChargeFeverGauge(UICommon.PreCompositionResult.GreatSuccessProb);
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
