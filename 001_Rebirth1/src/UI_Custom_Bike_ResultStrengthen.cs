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
    public Bike ResultBikeData { set { resultBikeData = value; } }


    public override void onEnter(CompleteEventHandler handler)
    {
        success.SetActive(true);
        setData();
    }

    private void setData()
    {
        icon.GetComponent<UI_Icon>().setData(selectBikeData);

        int index = (int)selectBikeData.Rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        name.text = selectBikeData.Name;
        level.text = selectBikeData.Level + " / " + selectBikeData.LimitLevel;
        // Each Add label prints the result bike's value after a plus sign. A result level of 5
        // reads "+5" beside "20 / 50", and a result hit point of 30 reads "+30".
        levelAdd.text = "+" + resultBikeData.Level;
        hitPoint.text = selectBikeData.HitPoint.ToString();
        hitPointAdd.text = "+" + resultBikeData.HitPoint.ToString();
        acceleration.text = selectBikeData.Acceleration.ToString();
        accelerationAdd.text = "+" + resultBikeData.Acceleration.ToString();
        handling.text = selectBikeData.Handling.ToString();
        handlingAdd.text = "+" + resultBikeData.Handling.ToString();
        defence.text = selectBikeData.Defence.ToString();
        defenceAdd.text = "+" + resultBikeData.Defence.ToString();
        skill.text = selectBikeData.SkillName.ToString();
    }


    public void onClick_Confirm()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }
}
