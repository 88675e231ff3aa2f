using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Sys;

using Rebirth1.Network.Response;

public partial class UI_Custom_Weapon_ChangeMateria : MenuContents, GetWeaponListener.IEventListener, ChangeEquipMateriaListener.IEventListener, IGetMateriaListListener
{
	/// <summary>
	/// The first four values double as socket indexes 0 to 3 into equipmentMaterias and
	/// equipMateriaButton. None equals 4, lies outside the sockets and is ignored by
	/// changeEquipMateriaStatus.
	/// </summary>
	public enum EquipMateriaOrder
{
        First  = 0,
        Second = 1,
        Third  = 2,
        Fourth = 3,
        None
    }

    public enum MateriaSelectedStatus
    {
        None,
        Equip,
        List
    }

    /// <summary>
    /// Tells Update how to resolve a held press: Equip reads pressNumber as a socket index, List
    /// looks up the materia under the hovered object.
    /// </summary>
    public enum PressType
    {
        Equip,
        List
    }

    /// <summary>
    /// Upper bound on sockets. A weapon may open fewer; sockets at or above getMateriaSlotCount are
    /// treated as closed.
    /// </summary>
    private const int MateriaSlotCount = 4;

    [SerializeField]
    private GameObject weaponIcon;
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
    private List<GameObject>  materiaIcons;
    [SerializeField]
    private List<GameObject>  weaponMateriaLock;
    [SerializeField]
    private List<GameObject>  materiaBackGround;
    [SerializeField]
    private List<GameObject>  materiaConnections;
    [SerializeField]
    private List<GameObject>  materiaPossesion;

    [SerializeField]
    private GameObject materiaPossesionBase;

    [SerializeField]
    private UILabel name;
    [SerializeField]
    private UILabel level;

    [SerializeField]
    private GameObject customBoxParent;//カスタムボックス
    [SerializeField]
    private GameObject sort;//ソート

    [SerializeField]
    private List<UILabel> materiaValues;
    [SerializeField]
    private List<UILabel>  materiaLevels;

    [SerializeField]
    private GameObject scrollView;

    [SerializeField]
    private GameObject materiaParent;//マテリア所持用

    [SerializeField]
    private UILabel sortLabel; 
    [SerializeField]
    private GameObject sortWindow;//ソートウィンドウ

    [SerializeField]
	private GameObject selectCursor;
    [SerializeField]
	private GameObject selectMessage;

    [SerializeField]
    private GameObject equipMateriaIcon;
    [SerializeField]
    private GameObject equipMateriaLevel;
    [SerializeField]
    private GameObject equipMateriaName;
    [SerializeField]
    private GameObject equipMateriaInfo;

    [SerializeField]
    private GameObject materaiCollider;

    [SerializeField]
    private GameObject removeButton;

    [SerializeField]
    private AudioClip audioClipMateriaExchange;
    [SerializeField]
    private AudioClip audioClipMateriaRelease;
    [SerializeField]
    private AudioClip audioClipHoldGeneral;

    /// <summary>
    /// Seconds a press must be held before Update shows the materia popup; 0.5 means half a second.
    /// </summary>
    [SerializeField]
    private float ExecutePressTime;
    [SerializeField]
    private UIButton[] equipMateriaButton;

    private MenuContents.CompleteEventHandler handler;


    private List<Materia> MateriaList;
    private Materia [] EquipmentMaterias{ set{ this.equipmentMaterias = value; }}
    private Materia [] equipmentMaterias;
    private Materia SelectedMateria{ set{ this.selectedMateria = value; }}
    private Materia selectedMateria;

    private MateriaSelectedStatus Status{ set{ this.status = value; }}
    private MateriaSelectedStatus status;//青か黄色(付けているか)
    
    private int SelectNumber{ set{ this.selectNumber = value; }}
    private int selectNumber;

    private Weapon SelectedWeapon{ set{ this.selectedWeapon = value; }}
    private Weapon selectedWeapon;
    private ChangeWeaponMateriaGrid MyGrid{ set{ this.myGrid = value; }}
    private ChangeWeaponMateriaGrid myGrid;

    private PressType PressTarget{ set{ this.pressTarget = value; }}
    private PressType pressTarget;
    private int PressNumber{ set{ this.pressNumber = value; }}
    private int pressNumber;

    private DateTime PressStartTime{ set{ this.pressStartTime = value; }}
    private DateTime pressStartTime;

    private bool IsTap{ set{ this.isTap = value; }}
    private bool isTap;

    private static CommonErrorHelper.CompleteHandler HandlerBackToWeaponMenu;

    /// <summary>
    /// The local copy of the weapon's sockets is built before controlMateriaDisplay, which reads
    /// only equipmentMaterias.
    /// </summary>
    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        createCommonObject ();
        this.handler = handler;
        SelectedWeapon = gv.Instance.CustomSelectedWeapon;


        MyGrid = customBoxParent.GetComponentInChildren<ChangeWeaponMateriaGrid>();
        // A fresh array starts with four nulls; only occupied sockets are copied, so empty sockets
        // stay null.
        EquipmentMaterias = new Materia[MateriaSlotCount];
        for(int i=0;i<MateriaSlotCount;i++){
            if(getEquippedMateria(i)!=null){
                equipmentMaterias[i] = getEquippedMateria(i);
            }
        }

        IsTap = false;
        createCommonObject ();
        setUnlockMateriaSlot();
        setWeaponStatus ();
        controlMateriaDisplay();
        // The sockets are filled from the player's materia list once it has come back.
        RequestHelper.getMateriaList(this);
    }

    public void onGetMateriaList(List<Materia> list)
    {
        MateriaList = list;
        // One row per materia the player holds; a row passes its order in this list.
        destroyAllChilds(myGrid.gameObject);
        for (int i = 0; i < list.Count; i++)
        {
            UI_ChangeMateriaItem.create(gameObject, myGrid.gameObject, list[i], i);
        }
        myGrid.Reposition();
        changeEquipMateria();
    }

    /// <summary>
    /// The materia in the weapon's socket i, found in the player's materia list by its id.
    /// </summary>
    Materia getEquippedMateria(int i)
    {
        string[] materiaIds = { selectedWeapon.EquippedMateriaId1, selectedWeapon.EquippedMateriaId2, selectedWeapon.EquippedMateriaId3, selectedWeapon.EquippedMateriaId4 };
        return MateriaList == null ? null : MateriaList.Find(materia => materia.Id == materiaIds[i]);
    }

    void createCommonObject()
    {
    	CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }

    //ソケットの開放状態
    void setUnlockMateriaSlot()
    {
        // Hides the lock overlay only for the opened sockets; locks above the weapon's slot count
        // keep their scene state. weaponMateriaLock needs at least that many entries.
        for(int i = 0; i < selectedWeapon.UnlockMateriaSlotNum; ++i)
        {
            weaponMateriaLock[i].SetActive(false);
        }
    }

    void controlMateriaDisplay() {
        // Sockets at or above the slot count only lose their connection line and their icons are
        // left as they are. Opened sockets show icon, background, level and value, or are blanked
        // when empty.
        for (int position = 0; position < MateriaSlotCount; position++) {
            if(position>=selectedWeapon.UnlockMateriaSlotNum){
                materiaConnections[position].SetActive(false);
            }else{
                materiaConnections[position].SetActive(true);

            if (equipmentMaterias[position] == null) {
                materiaIcons[position].SetActive(false);
                materiaBackGround[position].SetActive(false);
                if (position < selectedWeapon.UnlockMateriaSlotNum) {
                    materiaLevels[position].text = "";
                    materiaValues[position].text = "";
                }
            }
            else {
                materiaIcons[position].SetActive(true);
                materiaIcons[position].GetComponentInChildren<UI_Icon>().setData(equipmentMaterias[position]);
                materiaBackGround[position].SetActive(true);
                materiaBackGround[position].GetComponentInChildren<UISprite>().color = UIUtility.getGridNormalColor();
                if (position < selectedWeapon.UnlockMateriaSlotNum) {
                    // The materia's effect value: 5 shows as "+5".
                    int value =(int)equipmentMaterias[position].EffectValue;

                    materiaLevels[position].text = equipmentMaterias[position].Level.ToString();
                        materiaValues[position].text = "+" + value.ToString();
                }
            }
 	        }
        }
    }

    public override void onLeave(MenuContents.CompleteEventHandler handler)
    {
    }

    private void changeEquipMateria(){
        // All four slots are cleared before re-reading the weapon, so a socket emptied on the
        // weapon does not keep its old entry.
        equipmentMaterias [(int)EquipMateriaOrder.First] = null;
        equipmentMaterias [(int)EquipMateriaOrder.Second] = null;
        equipmentMaterias [(int)EquipMateriaOrder.Third] = null;
        equipmentMaterias [(int)EquipMateriaOrder.Fourth] = null;
        for(int i=0;i<MateriaSlotCount;i++){
            if(getEquippedMateria(i)!=null){
                equipmentMaterias[i] = getEquippedMateria(i);
            }
        }

        #region レアリティ表示
        // Exactly one rarity marker is lit, the one whose index equals the weapon's rarity; a
        // rarity outside the array leaves all of them off.
        for(int i = 0; i < rarity.Length; ++i)
        {
            if( (int)selectedWeapon.Rarity == i)
            {
                rarity[i] .SetActive(true);
            }
            else
            {
                rarity[i] .SetActive(false);
            }
        }
        #endregion
        controlMateriaDisplay();
    }

    void setEquipStatus(){
        equipMateriaIcon.SetActive(false);
        equipMateriaName.GetComponentInChildren<UILabel>().text = "";
        equipMateriaLevel.GetComponentInChildren<UILabel>().text = "";
        equipMateriaInfo.GetComponentInChildren<UILabel>().text = "";
    }

    void unableListMateria(){
        materaiCollider.SetActive(false);
        scrollView.GetComponent<UIDraggablePanel>().enabled = false;
    }

    void enableAllListMateria(){
        materaiCollider.SetActive(true);
        scrollView.GetComponent<UIDraggablePanel>().enabled = true;
    }

    public void onClick_ChangeMateria_Off()
    {
        changeEquipMateria();

        // Each click plays the exchange sound.
        cSe.PlayOneShot(audioClipMateriaExchange);

        // Choosing the materia already in the socket (same Id) counts as taking it off, so the
        // release branch below is taken.
        if(selectedMateria!=null&&equipmentMaterias [selectNumber]!=null){
            if(selectedMateria.Id==equipmentMaterias [selectNumber].Id){//検査　同じもの着けていたら。。
                equipmentMaterias [selectNumber]=null;
            }
        }

        // An empty socket picks the release scene, an occupied one the change scene; each has an
        // error variant when the protect marker is showing.
        if(equipmentMaterias [selectNumber] == null)
        {
            if(!isProtect.activeSelf)
            {
                CustomMenu custom_weapon=new CustomMenu(GameScene.CustomMenu_WeaponChangeMateriaRelease);
            }
            else
            {
                CustomMenu custom_weapon=new CustomMenu(GameScene.CustomMenu_WeaponChangeMateriaReleaseError);
            }
        }
        else
        {
            if(!isProtect.activeSelf)
            {
                CustomMenu custom_weapon=new CustomMenu (GameScene.CustomMenu_WeaponChangeMateria);
            }
            else
            {
                CustomMenu custom_weapon=new CustomMenu (GameScene.CustomMenu_WeaponChangeMateriaError);
            }
        }

        equipMateriaButton[selectNumber].gameObject.SetActive(false);
        Status=MateriaSelectedStatus.None;

        setEquipStatus();

        setNewListOrder();//new消去
        myGrid.Reposition();
    }
    /// <summary>
    /// Clears the socket and the socket panel, has the server release it, then unlocks the list
    /// that changeSelect locked.
    /// </summary>
    public void onClick_ChangeMateria_Release()
    {
        cSe.PlayOneShot(audioClipMateriaRelease);

        equipMateriaButton[selectNumber].gameObject.SetActive(false);
        equipmentMaterias[selectNumber] = null;
        // The release scene sends the sockets as they now stand (its error variant while the
        // protect marker shows), with no materia from the list put in.
        SelectedMateria = null;
        new CustomMenu(isProtect.activeSelf ? GameScene.CustomMenu_WeaponChangeMateriaReleaseError : GameScene.CustomMenu_WeaponChangeMateriaRelease);

        Status = MateriaSelectedStatus.None;

        controlMateriaDisplay();

        enableAllListMateria();

        setEquipStatus();
}
    /// <summary>
    /// Maps the 0-based socket to the 1-based number changeListMateriaStatus expects; None does
    /// nothing.
    /// </summary>
    void changeEquipMateriaStatus(EquipMateriaOrder order){
        switch (order) {
        case EquipMateriaOrder.First://1
            changeListMateriaStatus(1);
            break;
        case EquipMateriaOrder.Second://2
            changeListMateriaStatus(2);
			break;
		case EquipMateriaOrder.Third://3
			changeListMateriaStatus(3);
			break;
		case EquipMateriaOrder.Fourth://4
			changeListMateriaStatus(4);
			break;
		default:
			break;
        }
    }

    /// <summary>
    /// order runs 1 to 4 and is shifted back to 0-based for the button array.
    /// </summary>
    void changeListMateriaStatus(int order){
        controlMateriaDisplay();

        Status=MateriaSelectedStatus.Equip;
        equipMateriaButton[order-1].gameObject.SetActive(true);
    }

    /// <summary>
    /// order must be First to Fourth; None would index past the four-slot array. The icon is
    /// switched on first and hidden again by setEquipStatus when the socket is empty.
    /// </summary>
    void setEquipMateriaInfo(EquipMateriaOrder order){
        equipMateriaIcon.SetActive(true);
        Materia weaponSocket = equipmentMaterias[(int)order];
        if(weaponSocket!=null){
            equipMateriaIcon.GetComponentInChildren<UI_Icon>().setData(weaponSocket);
            
            equipMateriaName.GetComponentInChildren<UILabel>().text = weaponSocket.Name;
            
            float lastValue =(float)weaponSocket.EffectValue;

            equipMateriaLevel.GetComponentInChildren<UILabel>().text = weaponSocket.Level.ToString();
            equipMateriaInfo.GetComponentInChildren<UILabel>().text = "+" + lastValue.ToString();
        }
        else{
            setEquipStatus();
        }
    }


    /// <summary>
    /// Removes only the first entry whose new flag is 0 and stops; breaking right after RemoveAt
    /// also avoids stepping over the element that slides into index i. An empty list does nothing.
    /// </summary>
    void setNewListOrder(){
        for(int i = 0; i < MateriaList.Count; ++i)
        {
            if(!MateriaList[i].IsNew)
            {
                MateriaList.RemoveAt(i);
                break;
            }
        }
    }
    public void onClick_MateriaSlot1(){
        changeSelect(EquipMateriaOrder.First);
        setEquipMateriaInfo(EquipMateriaOrder.First);
    }
    public void onClick_MateriaSlot2(){
        changeSelect(EquipMateriaOrder.Second);
        setEquipMateriaInfo(EquipMateriaOrder.Second);
    }
    public void onClick_MateriaSlot3(){
        changeSelect(EquipMateriaOrder.Third);
        setEquipMateriaInfo(EquipMateriaOrder.Third);
    }
    public void onClick_MateriaSlot4(){
        changeSelect(EquipMateriaOrder.Fourth);
        setEquipMateriaInfo(EquipMateriaOrder.Fourth);
    }
    /// <summary>
    /// selectNumber is set first because the change and release handlers index by it. The list
    /// stays locked until one of them unlocks it.
    /// </summary>
    void changeSelect(EquipMateriaOrder num){
        selectNumber = (int)num;
        changeEquipMateriaStatus(num);
        unableListMateria();
    }
    /// <summary>
    /// With an empty selected socket nothing happens and the list stays locked.
    /// </summary>
    public void onClick_ChangeMateriaItem(int order){
        // The tapped materia is the one the change scene sets in the socket.
        SelectedMateria = MateriaList[order];
        if(equipmentMaterias[selectNumber] != null)
        {
            changeEquipMateria();

            enableAllListMateria();
        }
    }

	#region Button 化
    //１番目のマテリアソケットが押された時
	public void onPress_Materia1()
	{
		// Starts a hold: Update measures from PressStartTime while IsTap is true.
		PressTarget = PressType.Equip;
		PressNumber = (int)EquipMateriaOrder.First;
        PressStartTime = DateTime.Now;
        IsTap = true;
	}
    //離したときにポップアップを消す
	public void onRelease_Materia1()
	{
		TopMenu.hideMateriaInfo();
        IsTap = false;
	}

    //２番目のマテリアソケットが押された時
	public void onPress_Materia2()
	{
		PressTarget = PressType.Equip;
		PressNumber = (int)EquipMateriaOrder.Second;
		PressStartTime = DateTime.Now;
        IsTap = true;
	}
    //離したときにポップアップを消す
	public void onRelease_Materia2()
	{
		TopMenu.hideMateriaInfo();
        IsTap = false;
	}
	//３番目のマテリアソケットが押された時
	public void onPress_Materia3()
	{
		PressTarget = PressType.Equip;
		PressNumber = (int)EquipMateriaOrder.Third;
		PressStartTime = DateTime.Now;
        IsTap = true;
	}
    //離したときにポップアップを消す
    public void onRelease_Materia3()
    {
		TopMenu.hideMateriaInfo();
        IsTap = false;
	}
	//４番目のマテリアソケットが押された時
	public void onPress_Materia4()
	{
		PressTarget = PressType.Equip;
		PressNumber = (int)EquipMateriaOrder.Fourth;
		PressStartTime = DateTime.Now;
        IsTap = true;
	}
    //離したときにポップアップを消す
    public void onRelease_Materia4()
    {
		TopMenu.hideMateriaInfo();
        IsTap = false;
	}
	#endregion // Button 化

    void Update()
	{
		bool doRequest = false;

		if (isTap)
		{
			doRequest = new TimeSpan(DateTime.Now.Ticks - pressStartTime.Ticks).TotalSeconds
                >= ExecutePressTime;
		}

		// pressTarget starts as Equip, its default, so the list branch runs only after a list
		// press.
		if (pressTarget == PressType.Equip)
		{
			if (doRequest)
			{
				Materia materia = equipmentMaterias[pressNumber];
				if (materia != null)
				{
					TopMenu.displayMateriaInfo(materia.Id);
                    // Clearing IsTap shows the popup once per press; for an empty socket IsTap
                    // stays set and the check repeats every frame until release.
                    IsTap = false;
				}
			}
		}
		else
		{
			if (doRequest)
			{
				ChangeWeaponMateriaGrid gridBuilder = myGrid;
				if (gridBuilder != null)
				{
					// The list materia is the one on the hovered entry, not found by pressNumber.
					Materia materia = UICamera.hoveredObject.GetComponent<ChangeWeaponMateriaGrid.IMateria>().MateriaData;
					if (materia != null)
					{
						TopMenu.displayMateriaInfo(materia.Id);
	                    IsTap = false;
					}
				}
			}
		}
	}

    public void onPress_ChangeMateriaItem(int order)
	{
		PressTarget = PressType.List;
		PressNumber = order;
		PressStartTime = DateTime.Now;
        IsTap = true;
	}

	public void onRelease_ChangeMateriaItem(int order)
	{
		TopMenu.hideMateriaInfo();
        IsTap = false;
	}

    public void onLongPress_ChangeMateriaItem(int order)
	{
	}

    /// <summary>
    /// Hides the popup and cancels any pending hold.
    /// </summary>
    public void onLongPress()
	{
		TopMenu.hideMateriaInfo();
        IsTap = false;
	}

    #region Button化
    public void onClick_Sort()
	{

		if(sortWindow.gameObject.activeSelf==false)
		{
			sortWindow.SetActive(true);
		}
		else
		{
			sortWindow.SetActive(false);
		}
	}

    public void onChangeActiveSort(GridBase.SortType sortType)
    {
    	this.sortLabel.text = GridBase.getSortTypeText(sortType);
    }
	#endregion // Button化

    #region Button 化
    public void onClick_Back()
	{
		// The detail screen shows the weapon with its sockets as they are now.
		gv.Instance.CustomSelectedWeapon = selectedWeapon;
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Weapon_Selected);
	}
	
	private static void HandlerCommonErrorGetMateria(CommonErrorHelper.Type type)
	{
		// Every error type ends on the top menu.
		switch(type)
		{
		default:
			MenuController.Instance.popMenuStack(MenuController.Menu_Home);
			break;
		}
	}
	#endregion // Button 化
}
