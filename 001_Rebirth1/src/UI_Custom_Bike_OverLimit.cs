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
        PreCompositionRequest request = new PreCompositionRequest();
        request.composition_type = PreComposition.Type.OVERLIMIT_BIKE;
        // Only slot 0 is filled, with the base bike. The reply therefore describes what breaking
        // this bike's cap needs, before any material bike is chosen.
        request.InsertMaterials(0, overLimitBikeData.Id);

        request.Excute(GameState.HttpRequester, this, false, false);
    }


    public void setData(Bike bike)
    {
        IconSystem.setIcon(iconBg, icon, bike.masterBike.iconPath);

        // Only the marker whose position equals the rarity value stays active. With rarity 2, only
        // rarity[2] shows. A value outside the array leaves every marker hidden.
        int index = (int)bike.masterBike.rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = bike.masterBike.name;
        level.text = bike.status.level + " / " + bike.status.maxLevel;

        // A positive stat is shown with its over-limit bonus appended, so a hit point of 120 with
        // a bonus of 15 reads "120 + 15". A stat of zero or less shows only its own value.
        if (bike.status.hitPoint > 0)
        {
            hitPoint.text = bike.status.hitPoint.ToString() + " + " + bike.status.hitPointOverlimitAdd;
        }
        else
        {
            hitPoint.text = bike.status.hitPoint.ToString();
        }

        if(bike.status.acceleration > 0)
        {
            acceleration.text = bike.status.acceleration.ToString() + " + " + bike.status.accelerationOverlimitAdd;
        }
        else
        {
            acceleration.text = bike.status.acceleration.ToString();
        }
        
        if(bike.status.handling > 0)
        {
            handling.text = bike.status.handling.ToString() + " + " + bike.status.handlingOverlimitAdd;
        }
        else
        {
            handling.text = bike.status.handling.ToString();
        }

        if(bike.status.defense > 0)
        {
            defence.text = bike.status.defense.ToString() + " + " + bike.status.defenseOverlimitAdd;
        }
        else
        {
            defence.text = bike.status.defense.ToString();
        }

        skill.text = bike.status.skillName.ToString();
    }


    public void onPreComposition(PreCompositionResponse response)
    {
        createMaterialItem(materialParent, response.materials);

        // Without enough crystals, both execute buttons are hidden. Otherwise exactly one is
        // shown: the second variant when great_success is positive, the first when it is zero.
        if (response.is_enough_crystal == false)
        {
            UICommon.SetActiveComponent(gameObject, "btn_OverLimitItem", false);
            UICommon.SetActiveComponent(gameObject, "btn_OverLimitItem2", false);
        }
        else
        {
            if (response.great_success > 0)
            {
                UICommon.SetActiveComponent(gameObject, "btn_OverLimitItem", false);
                UICommon.SetActiveComponent(gameObject, "btn_OverLimitItem2", true);
            }
            else
            {
                UICommon.SetActiveComponent(gameObject, "btn_OverLimitItem", true);
                UICommon.SetActiveComponent(gameObject, "btn_OverLimitItem2", false);
            }
        }

        onChargeFeverGauge(response.great_success);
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
            GameObject gauge = ResourceLoader.SpawnObject(Res.prefabs.UI._100_Commons.FeverGauge.UI_FeverGauge, feverParent.transform);
        }        
    }


    private void Error(CommonErrorHelper.Type type)
    {
    }
}
