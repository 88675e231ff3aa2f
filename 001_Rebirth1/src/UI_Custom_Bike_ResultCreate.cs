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
        icon.GetComponent<UI_Icon>().setData(bike);

        // Activates only the marker whose position matches the rarity value. An out-of-range value
        // hides them all.
        int index = (int)bike.Rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = bike.Name;
        // Shows the current level over the cap, as in "12 / 50".
        level.text = bike.Level + " / " + bike.LimitLevel;

        // Positive stats get the over-limit bonus appended, so 80 with a bonus of 10 reads "80 +
        // 10". A stat of zero or less stays a bare number.
        if( bike.HitPoint > 0)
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


    public void onClick_Confirm()
    {        
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }


    public void onClick_Back()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }
}
