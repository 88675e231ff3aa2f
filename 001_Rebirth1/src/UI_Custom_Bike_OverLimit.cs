/*
 * Prepares a bike's level-cap break. On entry it asks the server for an OVERLIMIT_BIKE
 * pre-composition preview, with the selected bike in material slot 0. The reply fills the material
 * grid, decides which of two execute buttons is visible, and draws one fever gauge per
 * great-success point. The bike must be written through the private setter before entry. Leaving
 * the screen clears the spawned material and gauge children. The material button hands the same
 * bike on to the material-selection screen, which sends the actual request.
 */
using UnityEngine;

using Rebirth1;
using Rebirth1.Model;
using Rebirth1.Network;

public class UI_Custom_Bike_OverLimit : MenuContents, PreCompositionListener.IEventListener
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
    private UILabel hitPoint;
    [SerializeField]
    private UILabel acceleration;
    [SerializeField]
    private UILabel handling;
    [SerializeField]
    private UILabel defence;
    [SerializeField]
    private UILabel skill;
    [SerializeField]
    private UILabel successValue;
    [SerializeField]
    private UILabel costValue;
    [SerializeField]
    private GameObject materialParent;
    [SerializeField]
    private GameObject feverParent;    

    /// <summary>
    /// The bike whose cap is to be broken. Both the preview request and the material button read
    /// it, so it must be set before onEnter runs.
    /// </summary>
    private Bike overLimitBikeData;

    public Bike SelectedBikeData { set { overLimitBikeData = value; } }

    public override void onEnter(CompleteEventHandler handler)
    {
        createCommonObject();

        // The request reads overLimitBikeData.Id, so the bike has to be assigned before the screen
        // is entered.
        precomPosition();
    }


    public override void onLeave(CompleteEventHandler handler)
    {
        // Removes the icons spawned by onPreComposition, so a later visit does not stack a second
        // set of material icons on top of the old one.
        destroyAllChilds(materialParent);
        if (feverParent != null)
        {
            destroyAllChilds(feverParent);
        }

        // The handler is called only after cleanup, so the menu transition continues once the
        // children are gone.
        handler();
    }


    private void precomPosition()
    {
        // Only the base bike is sent. The reply therefore describes what breaking this bike's cap
        // needs, before any material bike is chosen.
        PreCompositionRequest.send(new PreCompositionListener(this), overLimitBikeData.Id, (int)GameEnum.CustomCategory.Bike, (int)GameEnum.CustomExecuteType.OverLimit, null);
    }


    public void setData(Bike bike)
    {
        icon.GetComponent<UI_Icon>().setData(bike);

        // Only the marker whose position equals the rarity value stays active. With rarity 2, only
        // rarity[2] shows. A value outside the array leaves every marker hidden.
        int index = (int)bike.Rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = bike.Name;
        level.text = bike.Level + " / " + bike.LimitLevel;

        // A positive stat is shown with its over-limit bonus appended, so a hit point of 120 with
        // a bonus of 15 reads "120 + 15". A stat of zero or less shows only its own value.
        if (bike.HitPoint > 0)
        {
            hitPoint.text = bike.HitPoint.ToString() + " + " + bike.HitPointOverlimitAdd;
        }
        else
        {
            hitPoint.text = bike.HitPoint.ToString();
        }

        if(bike.Acceleration > 0)
        {
            acceleration.text = bike.Acceleration.ToString() + " + " + bike.AccelerationOverlimitAdd;
        }
        else
        {
            acceleration.text = bike.Acceleration.ToString();
        }
        
        if(bike.Handling > 0)
        {
            handling.text = bike.Handling.ToString() + " + " + bike.HandlingOverlimitAdd;
        }
        else
        {
            handling.text = bike.Handling.ToString();
        }

        if(bike.Defence > 0)
        {
            defence.text = bike.Defence.ToString() + " + " + bike.DefenceOverlimitAdd;
        }
        else
        {
            defence.text = bike.Defence.ToString();
        }

        skill.text = bike.SkillName.ToString();
    }


    public void onPreComposition(PreCompositionResponse response)
    {
        createMaterialItem(materialParent, response.materials);

        // Without enough crystals, both execute buttons are hidden. Otherwise exactly one is
        // shown: the second variant when great_success is positive, the first when it is zero.
        if (response.is_enough_crystal == false)
        {
            MenuHelper.SetActiveComponent(gameObject, "btn_OverLimitItem", false);
            MenuHelper.SetActiveComponent(gameObject, "btn_OverLimitItem2", false);
        }
        else
        {
            if (response.GreatSuccessProb > 0)
            {
                MenuHelper.SetActiveComponent(gameObject, "btn_OverLimitItem", false);
                MenuHelper.SetActiveComponent(gameObject, "btn_OverLimitItem2", true);
            }
            else
            {
                MenuHelper.SetActiveComponent(gameObject, "btn_OverLimitItem", true);
                MenuHelper.SetActiveComponent(gameObject, "btn_OverLimitItem2", false);
            }
        }

        onChargeFeverGauge(response.GreatSuccessProb);
    }

    /// <summary>
    /// One material cell per material the over-limit needs.
    /// </summary>
    private void createMaterialItem(GameObject parent, System.Collections.Generic.List<Bike.CompositionMaterial> materials)
    {
        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_OVER_LIMIT_MATERIAL_ITEM_PREFAB);
        foreach (Bike.CompositionMaterial material in materials)
        {
            NGUITools.AddChild(parent, prefab).GetComponent<UI_OverLimitMaterialItem>().setData(material.AssetName, material.Count);
        }
    }


    public void onPreCompositionFailed(int errorCode)
    {
        // Error code -10 sends the player back to the title screen. Every other code is shown as a
        // message with no callback.
        if (errorCode == -10)
        {
            MenuHelper.changeSceneTitle();
        }
        else
        {
            CommonErrorHelper.execute(errorCode, null);
        }
    }

    //バイクコマンドの作成
    private void createCommonObject()
    {        
        setData(overLimitBikeData);
    }

    //限界突破バイク選択ボタン
    public void onClick_SelectBikeMaterial()
    {        
        MenuController.Instance.getMenu<UI_Custom_Bike_OverLimitBikeMaterial>(MenuController.Menu_Custom_Bike_OverLimitBikeMaterial).SelectedBikeData = overLimitBikeData;
        MenuController.Instance.select(MenuController.Menu_Custom_Bike_OverLimitBikeMaterial);
    }

    //戻るボタン
    public void onClick_Back()
    {        
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }


    public void onChargeFeverGauge(int greatSuccessProb)
    {
        if (feverParent == null)
            return;

        // Old gauges are removed first, so repeated previews replace the gauge row instead of
        // adding to it.
        destroyAllChilds(feverParent);

        // Spawns one gauge prefab per great-success point. A value of 3 spawns three gauges; zero
        // or a negative value spawns none.
        for (int i=0; i<greatSuccessProb; i++)
        {
            GameObject gauge = NGUITools.AddChild(feverParent, Resources.Load<GameObject>(Constants.ResourcePath.UI_FEVER_GAUGE_PREFAB));
        }        
    }


    private void Error(CommonErrorHelper.Type type)
    {
    }
}
