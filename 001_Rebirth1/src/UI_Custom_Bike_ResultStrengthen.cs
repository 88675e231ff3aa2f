/*
 * Compares a bike before and after strengthening. The selected bike supplies the base values, and
 * the result bike supplies the numbers shown as increments. Both are written through private
 * setters before entry. onEnter shows the banner and then fills every label.
 */
using UnityEngine;

using Rebirth1;
using Rebirth1.Model;

public class UI_Custom_Bike_ResultStrengthen : MenuContents
{
    [SerializeField]
    private UISprite iconBg;
    [SerializeField]
    private UISprite icon;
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
    private UILabel levelAdd;
    [SerializeField]
    private UILabel hitPoint;
    [SerializeField]
    private UILabel hitPointAdd;
    [SerializeField]
    private UILabel acceleration;
    [SerializeField]
    private UILabel accelerationAdd;
    [SerializeField]
    private UILabel handling;   
    [SerializeField]
    private UILabel handlingAdd;
    [SerializeField]
    private UILabel defence;
    [SerializeField]
    private UILabel defenceAdd;
    [SerializeField]
    private UILabel skill;
    [SerializeField]
    private GameObject success;

    /// <summary>
    /// Supplies the icon, rarity, name, base level and base stats.
    /// </summary>
    private Bike selectBikeData;
    /// <summary>
    /// Supplies only the plus-prefixed increment labels.
    /// </summary>
    private Bike resultBikeData;

    public Bike SelectBikeData { set { selectBikeData = value; } }
    private Bike ResultBikeData { set { resultBikeData = value; } }


    public override void onEnter(CompleteEventHandler handler)
    {
        success.SetActive(true);
        setData();
    }

    private void setData()
    {
        IconSystem.setIcon(iconBg, icon, selectBikeData.masterBike.iconPath);

        int index = (int)selectBikeData.masterBike.rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = selectBikeData.masterBike.name;
        level.text = selectBikeData.status.level + " / " + selectBikeData.status.maxLevel;
        // Each Add label prints the result bike's value after a plus sign. A result level of 5
        // reads "+5" beside "20 / 50", and a result hit point of 30 reads "+30".
        levelAdd.text = "+" + resultBikeData.status.level;
        hitPoint.text = selectBikeData.status.hitPoint.ToString();
        hitPointAdd.text = "+" + resultBikeData.status.hitPoint.ToString();
        acceleration.text = selectBikeData.status.acceleration.ToString();
        accelerationAdd.text = "+" + resultBikeData.status.acceleration.ToString();
        handling.text = selectBikeData.status.handling.ToString();
        handlingAdd.text = "+" + resultBikeData.status.handling.ToString();
        defence.text = selectBikeData.status.defense.ToString();
        defenceAdd.text = "+" + resultBikeData.status.defense.ToString();
        skill.text = selectBikeData.status.skillName.ToString();
    }


    public void onClick_Confirm()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }
}
