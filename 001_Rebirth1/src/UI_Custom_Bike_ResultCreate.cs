/*
 * Shows a bike after creation. onEnter turns on the success banner, and setData, called separately
 * by the caller, fills the icon, rarity marker, name, level and stats. Both buttons return to the
 * bike tab.
 */
using UnityEngine;

using Rebirth1;
using Rebirth1.Model;

public class UI_Custom_Bike_ResultCreate : MenuContents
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
    private GameObject success;


    public override void onEnter(CompleteEventHandler handler)
    {        
        // onEnter only shows the banner. The labels keep whatever setData last wrote, so setData
        // has to run for the current bike.
        success.SetActive(true);
    }


    public void setData(Bike bike)
    {
        IconSystem.setIcon(iconBg, icon, bike.masterBike.iconPath);

        // Activates only the marker whose position matches the rarity value. An out-of-range value
        // hides them all.
        int index = (int)bike.masterBike.rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = bike.masterBike.name;
        // Shows the current level over the cap, as in "12 / 50".
        level.text = bike.status.level + " / " + bike.status.maxLevel;

        // Positive stats get the over-limit bonus appended, so 80 with a bonus of 10 reads "80 +
        // 10". A stat of zero or less stays a bare number.
        if( bike.status.hitPoint > 0)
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


    public void onClick_Confirm()
    {        
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }


    public void onClick_Back()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }
}
