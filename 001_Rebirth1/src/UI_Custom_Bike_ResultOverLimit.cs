/*
 * Shows a bike after its level cap was broken. onEnter shows the success banner and fills the
 * icon, rarity, name, level and stats from the bike handed over by the over-limit material screen.
 * Confirm returns to the bike tab.
 */
using UnityEngine;

using Rebirth1;
using Rebirth1.Model;

public class UI_Custom_Bike_ResultOverLimit : MenuContents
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
    private UILabel addLevelValue;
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

    /// <summary>
    /// Written through the private setter before entry. onEnter passes it straight to setData.
    /// </summary>
    private Bike selectedBikeData;

    public Bike SelectedBikeData { set { selectedBikeData = value; } }

    public override void onEnter(CompleteEventHandler handler)
    {
        success.SetActive(true);
        setData(this.selectedBikeData);
    }

    public void setData(Bike bike)
    {
        IconSystem.setIcon(iconBg, icon, bike.masterBike.iconPath);

        // Only the marker at the rarity value's position stays active. An out-of-range value hides
        // them all.
        int index = (int)bike.masterBike.rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = bike.masterBike.name;
        // After a cap break, the new cap shows here, as in "50 / 60".
        level.text = bike.status.level + " / " + bike.status.maxLevel;        

        // Positive stats show the over-limit bonus, so 200 with a bonus of 25 reads "200 + 25". A
        // stat of zero or less stays a bare number.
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
}
