/*
 * Prepares and sends a bike strengthen. On entry it checks the bike, resets the material object
 * list and asks for an INCREASE_LEVEL_BIKE preview; the reply fills the material grid, the execute
 * buttons and the fever gauges. Execute checks the materials and either sends the strengthen
 * request or offers the truck screen. A success reply starts a timed composition animation, which
 * Update ends by restoring user data and opening the result screen. materialObjectList is shared
 * by the selection callbacks, the item-fetch callbacks and the request, and becomes null on leave,
 * which those callbacks check.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;

using Rebirth1;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Sys;

public class UI_Custom_Bike_Strengthen : MenuContents, 
    StrengthenBikeListener.IEventListener, 
    PreCompositionListener.IEventListener,
    GetItemListener.IEventListener
{    
    [SerializeField]
    private UISprite icon;
    [SerializeField]
    private GameObject iconBackground;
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
    private UILabel successValue;
    [SerializeField]
    private UILabel costValue;
    [SerializeField]
    private GameObject materialParent;
    [SerializeField]
    private GameObject feverParent;
    [SerializeField]
    private GameObject direction;
    [SerializeField]
    private float directionSecond;

    /// <summary>
    /// The bike being strengthened. If it is null on entry, the player is sent back to the tab.
    /// </summary>
    private Bike selectedBike;
    /// <summary>
    /// One slot per material position. A removed material leaves a null slot, and the whole list is
    /// null between onLeave and the next onEnter.
    /// </summary>
    private List<GameObject> materialObjectList;
    /// <summary>
    /// Position of the next material to refresh. Each onGetItem reply advances it by one.
    /// </summary>
    private int getMaterialIndex;

    private bool isMaterialDataGetting;
    private bool isRunDirection;
    private GameObject directionObject;
    private Stopwatch directionStopwatch;
    /// <summary>
    /// The bike the server returned; the result screen shows it.
    /// </summary>
    private Bike strengthenedBike;
    /// <summary>
    /// The materials the bike needs and, slot by slot, how many of each the player holds.
    /// requestedIndex is the slot whose count has been asked for.
    /// </summary>
    private List<Bike.CompositionMaterial> needMaterials;
    private List<long> heldCounts;
    private int requestedIndex;

    public Bike BikeData { set { selectedBike = value; } }
    private List<GameObject> MaterialObjectList { set { materialObjectList = value; } }
    private int GetMaterialIndex { set { getMaterialIndex = value; } }
    private bool IsMaterialDataGetting { set { isMaterialDataGetting = value; } }
    private bool IsRunDirection { set { isRunDirection = value; } }
    private GameObject DirectionObject { set { directionObject = value; } }
    private Stopwatch DirectionStopwatch { set { directionStopwatch = value; } }


    public override void onEnter(CompleteEventHandler handler)
    {
        // Without a bike, nothing is created or requested.
        if (selectedBike == null)
        {
            MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
            return;
        }

        createCommonObject();

        // A fresh list on each visit, so selections from an earlier visit are never resent.
        materialObjectList = new List<GameObject>();
        isMaterialDataGetting = false;

        preCompostion();
    }


    private void preCompostion()
    {
        // Only the bike itself is sent, so the preview covers only the base bike.
        PreCompositionRequest.send(new PreCompositionListener(this), selectedBike.Id, (int)GameEnum.CustomCategory.Bike, (int)GameEnum.CustomExecuteType.Strengthen, null);
    }


    public override void onLeave(CompleteEventHandler handler)
    {
        destroyAllChilds(materialParent);
        if (feverParent != null)
        {
            destroyAllChilds(feverParent);
        }

        // With the list null, a late onGetItem reply skips its array updates.
        materialObjectList = null;

        handler();
    }


    //バイクコマンドの作成
    private void createCommonObject()
    {
        name.text = selectedBike.Name;
        level.text = selectedBike.Level + " / " + selectedBike.LimitLevel;
        hitPoint.text = selectedBike.HitPoint.ToString();
        acceleration.text = selectedBike.Acceleration.ToString();
        handling.text = selectedBike.Handling.ToString();
        defence.text = selectedBike.Defence.ToString();
        skill.text = selectedBike.SkillName;
        costValue.text = selectedBike.StrengthenCost.ToString();
    }


    public void onPreComposition(PreCompositionResponse response)
    {
        createMaterialItem(materialParent, response.materials);

        // Without enough crystals, both execute buttons are hidden. Otherwise the second variant
        // shows when great_success is positive, and the first when it is zero.
        if (response.is_enough_crystal == false)
        {
            MenuHelper.SetActiveComponent(gameObject, "btn_StrengthenItem", false);
            MenuHelper.SetActiveComponent(gameObject, "btn_StrengthenItem2", false);
        }
        else
        {
            if (response.GreatSuccessProb > 0)
            {
                MenuHelper.SetActiveComponent(gameObject, "btn_StrengthenItem", false);
                MenuHelper.SetActiveComponent(gameObject, "btn_StrengthenItem2", true);
            }
            else
            {
                MenuHelper.SetActiveComponent(gameObject, "btn_StrengthenItem", true);
                MenuHelper.SetActiveComponent(gameObject, "btn_StrengthenItem2", false);
            }
        }
        
        onChargeFeverGauge(response.GreatSuccessProb);
    }


    void Update()
    {
        if (isMaterialDataGetting == true)
        {
            // While fetching is on, the material at the current index is refreshed every frame.
            UpdateMaterialItem(getMaterialIndex);
        }

        if (isRunDirection == true)
        {
            if (directionStopwatch.ElapsedMilliseconds > directionSecond * 1000)
            {
                endDirection();
            }
        }
    }


    public void onGetItem(Item response)
    {
        // Skips the array update for replies that arrive after onLeave; the index still advances.
        // A non-null list then moves on to the next slot.
        if (materialObjectList != null)
        {
            GetItemUpdateArray(materialObjectList, response);
        }

        getMaterialIndex++;
        if (materialObjectList != null)
        {
            UpdateMaterialItem(getMaterialIndex);
        }
    }


    public void onGetItemFailed()
    {
        // Stops the per-frame refresh before showing the error.
        isMaterialDataGetting = false;
        CommonErrorHelper.execute(ErrorCode.Error_Item_Not_Exists, null);
    }


    public void onPreCompositionFailed(int errorCode)
    {
        if (errorCode == -10)
        {
            MenuHelper.changeSceneTitle();
        }
        else
        {
            CommonErrorHelper.execute(errorCode, null);
        }
    }


    //強化ボタン
    public void onClick_Execute()
    {
        // Check marks are hidden while the materials are checked and turned back on when the check
        // fails, so a refused attempt leaves the selection visible.
        ActiveCheckMaterials(false);

        if (isEnoughMaterials())
        {
            StrengthenBikeRequest();
        }
        else
        {
            ActiveCheckMaterials(true);

            // The YES answer opens the truck screen. Any other answer stays here.
            MessageBox.show(
               Message.SHOP_LIMITOVER,
               Message.SHOP_LIMITOVER_DESCRIPTION,
               MessageBox.Kind.YesNo,
               YesOrNo);
        }
    }


    private void StrengthenBikeRequest()
    {
        StrengthenBikeRequest request = new StrengthenBikeRequest();
        request.StealthBike(selectedBike.Id);
        // Sends every slot of materialObjectList, null slots included, along with the bike Id.
        request.StealthMaterials(materialObjectList);

        CipherHttpRequest.send(request, new StrengthenBikeListener(this));
    }


    //強化素材を選択した
    public void onClick_MaterialIcon(Item selectedMaterial)
    {
        // Hides the selection buttons and shows check marks on every cloned icon under the parent,
        // then records the choice in the list.
        MenuHelper.SetActiveComponent(materialParent, "IconItem(Clone)/Button", false);
        MenuHelper.SetActiveComponent(materialParent, "IconItem(Clone)/Icon/CheckMark", true);

        ReplaceMaterialItem(materialObjectList, selectedMaterial);
    }


    //強化バイクパラメータを受け取ってくる
    public void onStrengthenBike(StrengthenBikeResponse response)
    {
        startDirection(response);
    }


    private void startDirection(StrengthenBikeResponse response)
    {
        // Any positive great_success count selects the great-success animation and sound.
        bool isGreatSuccess = (response.great_success > 0);
        this.strengthenedBike = response.StrengthenedBike;

        this.IsRunDirection = true;
        this.DirectionObject = NGUITools.AddChild(direction, Resources.Load<GameObject>(Constants.ResourcePath.DIRECTION_STRENGTHEN_BIKE));
        this.directionObject.transform.localPosition = new Vector3(0, 80f, 0f); // 実験的に調整した値
        this.directionObject.GetComponent<DirectionStrengthenBike>().setData(response);

        if (isGreatSuccess == true)
        {
            cSe.PlayOneShot(eSeId.COMPOSITION_BIKE_GS);
        }
        else
        {
            cSe.PlayOneShot(eSeId.COMPOSITION_BIKE);
        }

        // Hides the scroll panel by name during the animation so the materials can't be changed.
        MenuHelper.SetActiveComponent(gameObject, "Scroll_View Panel", false);

        this.DirectionStopwatch = new Stopwatch();
        this.directionStopwatch.Start();
    }


    private void endDirection()
    {
        // Cleared first, so Update calls this only once.
        this.IsRunDirection = false;

        // The result screen gets the bike before and after strengthening.
        MenuController.Instance.getMenu<UI_Custom_Bike_ResultStrengthen>(MenuController.Menu_Custom_Bike_ResultStrengthen).SelectBikeData = selectedBike;
        MenuController.Instance.getMenu<UI_Custom_Bike_ResultStrengthen>(MenuController.Menu_Custom_Bike_ResultStrengthen).ResultBikeData = strengthenedBike;
        MenuController.Instance.select(MenuController.Menu_Custom_Bike_ResultStrengthen);
    }


    public void onStrengthenBikeFailed(int errorCode)
    {
        // Restores the check marks so the selection is visible again. Every failure code is shown
        // as the bike update failure.
        ActiveCheckMaterials(true);
        CommonErrorHelper.execute(ErrorCode.Error_Update_Bike_Failed, Error);
    }


    public void onClick_Back()
    {
        MenuController.Instance.back();
    }


    public void onClick_StrengthenMaterialItem(int materialIndex)
    {
        if (materialObjectList == null)
            return;
        // With three slots, indices 0 to 2 pass. Index 3 or -1 returns with nothing changed.
        if (materialIndex < 0 || materialObjectList.Count <= materialIndex)
            return;

        if (materialObjectList[materialIndex] != null)
            Destroy(materialObjectList[materialIndex]);

        // The slot stays in the list as null, so later positions keep their indices.
        materialObjectList[materialIndex] = null;

        // Takes the child at the same position under the material parent, so the list order must
        // match the children's order.
        GameObject Event = materialParent.transform.GetChild(materialIndex).Find("Button").gameObject;

        // Returns the slot to its empty look: icon and check mark off, button and floor on.
        MenuHelper.SetActiveChild(Event, "Icon", false);
        MenuHelper.SetActiveChild(Event, "Icon/CheckMark", false);
        MenuHelper.SetActiveComponent(Event, "Button", true);
        MenuHelper.SetActiveComponent(Event, "Floor", true);
    }


    public void onChargeFeverGauge(int greatSuccessProb)
    {
        if (feverParent == null)
            return;

        destroyAllChilds(feverParent);

        // One gauge per great-success point; 2 spawns two, and zero spawns none. Earlier gauges
        // were cleared just above.
        for (int i=0; i<greatSuccessProb; i++)
        {
            GameObject gauge = NGUITools.AddChild(feverParent, Resources.Load<GameObject>(Constants.ResourcePath.UI_FEVER_GAUGE_PREFAB));
        }        
    }


    private void Error(CommonErrorHelper.Type type)
    {
    }


    private void YesOrNo(MessageBox.Selected selected)
    {
        if (selected == MessageBox.Selected.Yes)
        {
            // Opens the truck screen in OpenBike mode with no data.
            MenuController.Instance.select(MenuController.Menu_Custom_TopMaterial);
        }
    }


    /// <summary>
    /// One material slot per material the bike needs; the held counts are then fetched one by one.
    /// </summary>
    private void createMaterialItem(GameObject parent, List<Bike.CompositionMaterial> materials)
    {
        needMaterials = materials;
        heldCounts = new List<long>();
        requestedIndex = -1;

        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_BIKE_STRENGTHEN_MATERIAL_ITEM_PREFAB);
        foreach (Bike.CompositionMaterial material in materials)
        {
            GameObject slot = NGUITools.AddChild(parent, prefab);
            slot.GetComponent<UI_BikeStrengthenMaterialItem>().ItemId = material.ItemId;
            slot.GetComponent<UI_BikeStrengthenMaterialItem>().setData(material.AssetName, material.Count);
            materialObjectList.Add(slot);
        }
        getMaterialIndex = 0;
        isMaterialDataGetting = materials.Count > 0;
    }

    /// <summary>
    /// Asks once for the held count of the material in slot index; past the last slot the
    /// fetching stops.
    /// </summary>
    private void UpdateMaterialItem(int index)
    {
        if (index >= needMaterials.Count)
        {
            isMaterialDataGetting = false;
            return;
        }
        if (requestedIndex == index)
        {
            return;
        }
        requestedIndex = index;
        RequestHelper.getItem(this, needMaterials[index].ItemId);
    }

    /// <summary>
    /// Keeps the held count of the slot being fetched.
    /// </summary>
    private void GetItemUpdateArray(List<GameObject> list, Item item)
    {
        heldCounts.Add(item.Count);
    }

    /// <summary>
    /// Marks the slot of the chosen material as checked.
    /// </summary>
    private void ReplaceMaterialItem(List<GameObject> list, Item selectedMaterial)
    {
        int index = needMaterials.FindIndex(material => material.ItemId == selectedMaterial.ItemId);
        if (index >= 0 && list[index] != null)
        {
            MenuHelper.SetActiveChild(list[index], "Icon/CheckMark", true);
        }
    }

    /// <summary>
    /// Shows or hides the check marks of every filled slot.
    /// </summary>
    private void ActiveCheckMaterials(bool active)
    {
        foreach (GameObject slot in materialObjectList)
        {
            if (slot != null)
            {
                MenuHelper.SetActiveChild(slot, "Icon/CheckMark", active);
            }
        }
    }

    /// <summary>
    /// Every material is held in the needed count.
    /// </summary>
    private bool isEnoughMaterials()
    {
        if (needMaterials == null || heldCounts.Count < needMaterials.Count)
        {
            return false;
        }
        for (int i = 0; i < needMaterials.Count; i++)
        {
            if (heldCounts[i] < needMaterials[i].Count)
            {
                return false;
            }
        }
        return true;
    }


    private void ErrorAndBack(CommonErrorHelper.Type type)
    {
        onClick_Back();
    }
}
