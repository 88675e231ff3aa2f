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
        PreCompositionRequest request = new PreCompositionRequest();
        request.composition_type = PreComposition.Type.INCREASE_LEVEL_BIKE;
        // Slot 0 holds the bike itself, so the preview covers only the base bike.
        request.InsertMaterials(0, selectedBike.Id);
        
        request.Excute(GameState.HttpRequester, this, false, false);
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
    }


    public void onPreComposition(PreCompositionResponse response)
    {
        createMaterialItem(materialParent, response.materials);

        // Without enough crystals, both execute buttons are hidden. Otherwise the second variant
        // shows when great_success is positive, and the first when it is zero.
        if (response.is_enough_crystal == false)
        {
            UICommon.SetActiveComponent(gameObject, "btn_StrengthenItem", false);
            UICommon.SetActiveComponent(gameObject, "btn_StrengthenItem2", false);
        }
        else
        {
            if (response.great_success > 0)
            {
                UICommon.SetActiveComponent(gameObject, "btn_StrengthenItem", false);
                UICommon.SetActiveComponent(gameObject, "btn_StrengthenItem2", true);
            }
            else
            {
                UICommon.SetActiveComponent(gameObject, "btn_StrengthenItem", true);
                UICommon.SetActiveComponent(gameObject, "btn_StrengthenItem2", false);
            }
        }
        
        onChargeFeverGauge(response.great_success);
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
        CommonErrorHelper.execute(GetItemListError.CANT_GET_ERROR_ITEM_LIST, null);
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

        request.Excute(GameState.HttpRequester, this);
    }


    //強化素材を選択した
    public void onClick_MaterialIcon(Item selectedMaterial)
    {
        // Hides the selection buttons and shows check marks on every cloned icon under the parent,
        // then records the choice in the list.
        UICommon.SetActiveComponent(materialParent, "IconItem(Clone)/Button", false);
        UICommon.SetActiveComponent(materialParent, "IconItem(Clone)/Icon/CheckMark", true);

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

        this.IsRunDirection = true;
        this.DirectionObject = ResourceLoader.SpawnObject(Res.prefabs.UI._100_Commons.Composition.UI_Composition, direction.transform);
        this.directionObject.transform.localPosition = new Vector3(0, 80f, 0f); // 実験的に調整した値
        this.directionObject.GetComponent<UI_Composition>().BeginDirection(UI_Composition.CompositionType.Strengthen, isGreatSuccess);

        if (isGreatSuccess == true)
        {
            SoundSystem.playCompositionClip(0, Ch.COMPOSITION_BIKE_GS);
        }
        else
        {
            SoundSystem.playCompositionClip(0, Ch.COMPOSITION_BIKE);
        }

        // Hides the scroll panel by name during the animation so the materials can't be changed.
        UICommon.SetActiveComponent(gameObject, "Scroll_View Panel", false);

        this.DirectionStopwatch = new Stopwatch();
        this.directionStopwatch.Start();
    }


    private void endDirection()
    {
        // Cleared first, so Update calls this only once.
        this.IsRunDirection = false;

        // Restores the stored user data before the result screen reads the bike.
        GameState.PopUserData();
        MenuController.Instance.getMenu<UI_Custom_Bike_ResultStrengthen>(MenuController.Menu_Custom_Bike_ResultStrengthen).SelectBikeData = selectedBike;
        MenuController.Instance.select(MenuController.Menu_Custom_Bike_ResultStrengthen);
    }


    public void onStrengthenBikeFailed(int errorCode)
    {
        // Restores the check marks so the selection is visible again. Every failure code is shown
        // as CANT_ENHANCE.
        ActiveCheckMaterials(true);
        CommonErrorHelper.execute(EnhanceError.CANT_ENHANCE, Error);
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
        MaterialClickEvent Event = materialParent.transform.GetChild(materialIndex).FindChild("Button").GetComponent<MaterialClickEvent>();
        Event.Clear();

        // Returns the slot to its empty look: icon and check mark off, button and floor on.
        UICommon.SetActiveChild(Event.gameObject, "Icon", false);
        UICommon.SetActiveChild(Event.gameObject, "Icon/CheckMark", false);
        UICommon.SetActiveComponent(Event.gameObject, "Button", true);
        UICommon.SetActiveComponent(Event.gameObject, "Floor", true);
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
            GameObject gauge = ResourceLoader.SpawnObject(Res.prefabs.UI._100_Commons.FeverGauge.UI_FeverGauge, feverParent.transform);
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


    private void ErrorAndBack(CommonErrorHelper.Type type)
    {
        onClick_Back();
    }
}
