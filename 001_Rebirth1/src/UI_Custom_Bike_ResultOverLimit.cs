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
        icon.GetComponent<UI_Icon>().setData(bike);

        // Only the marker at the rarity value's position stays active. An out-of-range value hides
        // them all.
        int index = (int)bike.Rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = bike.Name;
        // After a cap break, the new cap shows here, as in "50 / 60".
        level.text = bike.Level + " / " + bike.LimitLevel;        

        // Positive stats show the over-limit bonus, so 200 with a bonus of 25 reads "200 + 25". A
        // stat of zero or less stays a bare number.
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
}
