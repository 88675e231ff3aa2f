/*
 * Detail screen for one bike, with actions to equip it, mark it favorite, view its model, and open
 * strengthening or over-limit. On entry, setData fills the labels and also decides bikeState from
 * the level and the over-limit flag. onClick_Strengthen later routes by that state, so the button
 * label and its action come from the same check. Equip and favorite each send a request; replies
 * and errors go through commonErrorHelper with Error, or navigate back to the tab.
 */
using UnityEngine;

using Rebirth1;
using Rebirth1.Model;
using Rebirth1.Network;

public class UI_Custom_Bike_Selected : MenuContents, ChangeEquipBikeListener.IEventListener, ChangeFavoriteBikeListener.IEventListener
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
    private GameObject buttonStrengthen;
    [SerializeField]
    private UILabel buttonStrengthenLabel;
    [SerializeField]
    private GameObject buttonDecomposition;
    [SerializeField]
    private UISprite spriteFavoliteIcon;

    /// <summary>
    /// The three outcomes of the strengthen button, chosen in setData.
    /// </summary>
    private enum BikeState
    {        
        Strengthen,
        OverLimit,
        StrengthenLimit
    }

    private Bike selectedBike;
    /// <summary>
    /// Assigned only in setData, so onClick_Strengthen depends on onEnter having run.
    /// </summary>
    private BikeState bikeState;

    public Bike BikeData { set { selectedBike = value; } }

    public override void onEnter(CompleteEventHandler handler)
    {
        setData(selectedBike);
    }
    

    private void setData(Bike bike)
    {
        IconSystem.setIcon(iconBg, icon, bike.masterBike.iconPath);

        int index = (int)bike.masterBike.rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = bike.masterBike.name;
        level.text = bike.status.level + " / " + bike.status.maxLevel;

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

        // A bike at 50 / 50 that is not yet over-limited becomes OverLimit, and its button reads
        // "OVER LIMIT". If already over-limited, it becomes StrengthenLimit. Below the cap it is
        // Strengthen. The label is found through the child named "Label".
        if (bike.status.level == bike.status.maxLevel)
        {
            if (bike.isOverlimited == true)
            {
                bikeState = BikeState.StrengthenLimit;
                this.buttonStrengthen.transform.FindChild("Label").GetComponent<UILabel>().text = "STRENGTH";
            }
            else
            {
                bikeState = BikeState.OverLimit;
                this.buttonStrengthen.transform.FindChild("Label").GetComponent<UILabel>().text = "OVER LIMIT";
            }
        }
        else
        {
            bikeState = BikeState.Strengthen;
            this.buttonStrengthen.transform.FindChild("Label").GetComponent<UILabel>().text = "STRENGTH";
        }

        // The badge sprite index is the evolve step index minus one, so step index 3 selects
        // "Ic_Badge (2)".
        spriteFavoliteIcon.spriteName = "Ic_Badge (" + (Favorite_Bike.GetEvolveStepIndex(bike) - 1) + ")";
    }
    

    //セットボタン
    public void onClick_Equip()
    {        
        changeBike();
    }


    private void changeBike()
    {
        ChangeEquipBikeRequest request = new ChangeEquipBikeRequest();
        // Equips by Id. A success reply returns to the bike tab.
        request.bike_id = selectedBike.Id;

        request.Excute(GameState.HttpRequester, this);
    }
    

    public void onChangeEquipBike(ChangeEquipBikeResponse response)
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);        
    }


    public void onChangeEquipBikeFailed(int errorCode)
    {
        switch (errorCode)
        {
            // Only CAN_NOT_USE_OTHER_PARTY_BIKE keeps its own message. Every other code becomes
            // CAN_NOT_EQUIPMENT.
            case EquipError.CAN_NOT_USE_OTHER_PARTY_BIKE:
                CommonErrorHelper.execute(EquipError.CAN_NOT_USE_OTHER_PARTY_BIKE, Error);
                break;

            default:
                CommonErrorHelper.execute(EquipError.CAN_NOT_EQUIPMENT, Error);
                break;
        }
    }


    //強化ボタン
    public void onClick_Strengthen()
    {
        switch (bikeState)
        {
            case BikeState.Strengthen:
                MenuController.Instance.getMenu<UI_Custom_Bike_Strengthen>(MenuController.Menu_Custom_Bike_Strengthen).BikeData = selectedBike;
                MenuController.Instance.select(MenuController.Menu_Custom_Bike_Strengthen);
                break;
            case BikeState.OverLimit:
                MenuController.Instance.getMenu<UI_Custom_Bike_OverLimit>(MenuController.Menu_Custom_Bike_OverLimit).SelectedBikeData = selectedBike;
                MenuController.Instance.select(MenuController.Menu_Custom_Bike_OverLimit);
                break;
            // At StrengthenLimit no screen is opened. A simple message box with no callback is
            // shown instead.
            case BikeState.StrengthenLimit:
                MessageBox.show(
                    Message.UI_PLAYER_MASTEREDIT_LIMITLEVEL,
                    null,
                    MessageBox.Kind.Ok,
                    null);
                break;
        }
    }



    public void onClick_Decomposition()
    {
        // Shows the BIKE_IS_EQUIPPED message for any bike. Its callback, ErrorAndBack, records the
        // type and returns to the bike tab.
        CommonErrorHelper.execute(GetDecomposedBikesMaterialError.BIKE_IS_EQUIPPED, ErrorAndBack);
    }


    //お気に入りバイクにするかしないか
    public void onClick_Favorite()
    {
        changeFavoriteBike();
    }


    private void changeFavoriteBike()
    {
        ChangeFavoriteBikeRequest request = new ChangeFavoriteBikeRequest();
        // Sends only the Id. The reply arrives in onChangeFavoriteBike or
        // onChangeFavoriteBikeFailed.
        request.bike_id = selectedBike.Id;

        request.Excute(GameState.HttpRequester, this);
    }


    //お気に入りバイクの変更の予約に通知あり
    public void onChangeFavoriteBike(ChangeFavoriteBikeResponse response)
    {
        // The helper type is reset to NONE first. The successful change is then reported with the
        // CAN_NOT_SET_FAVORITE_BIKE message.
        CommonErrorHelper.execute(ScheduleListError.CAN_NOT_SET_FAVORITE_BIKE, Error);
    }


    public void onChangeFavoriteBikeFailed(int errorCode)
    {
        switch (errorCode)
        {
            // Failure codes other than CAN_NOT_SET_FAVORITE_BIKE show
            // CAN_NOT_CHANGE_FAVORITE_BIKE.
            case ScheduleListError.CAN_NOT_SET_FAVORITE_BIKE:
                CommonErrorHelper.execute(ScheduleListError.CAN_NOT_SET_FAVORITE_BIKE, Error);
                break;

            default:
                CommonErrorHelper.execute(ScheduleListError.CAN_NOT_CHANGE_FAVORITE_BIKE, Error);
                break;
        }
    }


    public void onClick_ViewBike()
    {
        // Passes the bike on to the 3D view screen.
        MenuController.Instance.getMenu<UI_Custom_Bike_View>(MenuController.Menu_Custom_Bike_View).SelectedBikeData = selectedBike;
        MenuController.Instance.select(MenuController.Menu_Custom_Bike_View);
    }


    public void onClick_Back()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }


    private void Error(CommonErrorHelper.Type type)
    {
    }


    private void backConfirmBox(MessageBox.Selected selected)
    {
        // Only YES returns to the tab. Any other answer keeps this screen.
        if (selected != MessageBox.Selected.Yes)
        {
            return;
        }

        onClick_Back();
    }


    private void ErrorAndBack(CommonErrorHelper.Type type)
    {
        // Records the type on the helper, then returns to the bike tab.
        onClick_Back();
    }
}
