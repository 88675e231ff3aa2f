/*
 * Detail screen for one bike, with actions to equip it, mark it favorite, view its model, and open
 * strengthening or over-limit. On entry, setData fills the labels and also decides bikeState from
 * the level and the over-limit flag. onClick_Strengthen later routes by that state, so the button
 * label and its action come from the same check. Equip and favorite each send a request; replies
 * and errors go through CommonErrorHelper with Error, or navigate back to the tab.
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
        icon.GetComponent<UI_Icon>().setData(bike);
        // The favourite mark.
        isProtect.SetActive(bike.Protected);

        int index = (int)bike.Rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = bike.Name;
        level.text = bike.Level + " / " + bike.LimitLevel;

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

        // A bike at 50 / 50 that is not yet over-limited becomes OverLimit, and its button reads
        // "OVER LIMIT". If already over-limited, it becomes StrengthenLimit. Below the cap it is
        // Strengthen. The label is found through the child named "Label".
        if (bike.Level == bike.LimitLevel)
        {
            if (bike.OverLimitLevel > 0)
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

        // The badge sprite index is the over-limit level, so a bike over-limited twice selects
        // "Ic_Badge (2)".
        spriteFavoliteIcon.spriteName = "Ic_Badge (" + bike.OverLimitLevel + ")";
    }
    

    //セットボタン
    public void onClick_Equip()
    {        
        changeBike();
    }


    private void changeBike()
    {
        // Equips the bike. A success reply returns to the bike tab.
        ChangeEquipBikeRequest.send(new ChangeEquipBikeListener(this), selectedBike);
    }
    

    public void onChangeEquipBike(ChangeEquipBikeResponse response)
    {
        gv.Instance.My.EquipBikeId = selectedBike.Id;
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);        
    }


    public void onChangeEquipBikeFailed(int errorCode)
    {
        switch (errorCode)
        {
            // Only a bike that does not exist keeps its own message. Every other code becomes
            // the equip failure.
            case ErrorCode.Error_Bike_Not_Exist:
                CommonErrorHelper.execute(ErrorCode.Error_Bike_Not_Exist, Error);
                break;

            default:
                CommonErrorHelper.execute(ErrorCode.Error_Bike_Equip_Failed, Error);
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
        CommonErrorHelper.execute(ErrorCode.Error_Equiped_Bike_Decompose, ErrorAndBack);
    }


    //お気に入りバイクにするかしないか
    public void onClick_Favorite()
    {
        changeFavoriteBike();
    }


    private void changeFavoriteBike()
    {
        // Sends only the Id. The reply arrives in onChangeFavoriteBike or
        // onChangeFavoriteBikeFailed.
        ChangeFavoriteBikeRequest.send(new ChangeFavoriteBikeListener(this, selectedBike), selectedBike.Id);
    }


    //お気に入りバイクの変更の予約に通知あり
    public void onChangeFavoriteBike(ChangeFavoriteBikeResponse response)
    {
        // The helper type is reset to NONE first. The successful change is then reported with the
        // CAN_NOT_SET_FAVORITE_BIKE message.
        CommonErrorHelper.execute(ErrorCode.Error_Update_Bike_Failed, Error);
    }


    public void onChangeFavoriteBikeFailed(int errorCode)
    {
        switch (errorCode)
        {
            // Failure codes other than the bike update failure show the missing-bike message.
            case ErrorCode.Error_Update_Bike_Failed:
                CommonErrorHelper.execute(ErrorCode.Error_Update_Bike_Failed, Error);
                break;

            default:
                CommonErrorHelper.execute(ErrorCode.Error_Bike_Not_Exist, Error);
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
        // Returns to the bike tab.
        onClick_Back();
    }
}
