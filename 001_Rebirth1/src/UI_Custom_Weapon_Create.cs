using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Network.Response;

using System.Diagnostics;


public partial class UI_Custom_Weapon_Create : MenuContents, PreCompositionListener.IEventListener, CreateWeaponListener.IEventListener, GetItemListener.IEventListener

{
    /// <summary>
    /// Upper bound on sockets; the recipe's getMaterialSlotCount can be lower.
    /// </summary>
    private const int MateriaSlotCount = 4;                          //マテリアのスロットの極値

    [SerializeField]
    private GameObject icon;                            //ウエポンアイコン
    [SerializeField]
    private GameObject iconBackground;                  //アイコンの後ろのやつ
    [SerializeField]
    private GameObject[] weaponMateria;                 //武器のマテリア達
    [SerializeField]
    private GameObject[] materiaLock;                   //マテリアのロック
    [SerializeField]
    private GameObject[] materiaBackGround;             //マテリアの後ろのやつ達

    [SerializeField]
    private UILabel name;                               //武器の名前(this)
    [SerializeField]
    private UILabel level;                              //武器レベル
    [SerializeField]
    private UILabel attackPower;                        //攻撃力
    [SerializeField]
    private UILabel attackSpeed;                        //攻撃速度
    [SerializeField]
    private UILabel weaponSkill1;                       //HP%攻撃力+
    [SerializeField]
    private UILabel weaponSkill2;                       //HP%攻撃力+
    [SerializeField]
    private UILabel weaponSkill3;                       //HP%攻撃力+
    [SerializeField]
    private UILabel materia1Value;                      //マテリアのステータスなど表示用
    [SerializeField]
    private UILabel materia2Value;                      //マテリアのステータスなど表示用
    [SerializeField]
    private UILabel materia3Value;                      //マテリアのステータスなど表示用
    [SerializeField]
    private UILabel materia4Value;                      //マテリアのステータスなど表示用
    [SerializeField]
    private UISprite materiaConnection1;                  //マテリア間の繋がりフラグ
    [SerializeField]
    private UISprite materiaConnection2;                  //マテリア間の繋がりフラグ

    [SerializeField]
    private UILabel successValue;                       //successの数値(this)
    [SerializeField]
    private UILabel costValue;                          //costを消費する数

    [SerializeField]
    private GameObject materialParent;
    [SerializeField]
    private GameObject feverParent;

    [SerializeField]
    private GameObject direction;//演出
    /// <summary>
    /// Seconds between creating the result animation and activating direction, checked in Update.
    /// </summary>
    [SerializeField]
    private float directionSecond;//エフェクト発動待ち時間(前）

    private UnlockWeapon SelectedWeaponData;

    //エフェクト再生処理
    //連打処理
    private List<GameObject> MaterialObjectList { set { this.materialObjectList = value; } }
	private List<GameObject> materialObjectList;    // 素材武器の GameObject のリスト

    private int GetMaterialIndex { set { this.getMaterialIndex = value; } }
	private int getMaterialIndex;                   // 素材武器のインデックス

    private bool IsMaterialDataGetting { set { this.isMaterialDataGetting = value; } }
    private bool isMaterialDataGetting;//クリックを押させ無いようにここで制御

    private bool IsRunDirection{ set{ this.isRunDirection = value; } }
    private bool isRunDirection;//演出再生中かどうか
    //↓の２つは演出ObjectとDirectionStartのバックアップ
    private GameObject DirectionObject{ set{ this.directionObject = value; } }
    private GameObject directionObject;

    private Stopwatch DirectionStopwatch { set { this.directionStopwatch = value; } }
	private Stopwatch directionStopwatch;//経過時間を測定
    
    #region 起動時の処理
	public override void onEnter(MenuContents.CompleteEventHandler handler)
	{
        preComposition();
	}
    private void preComposition()
    {

        createCommonObject();

        // The recipe chosen on the create list.
        SelectedWeaponData = gv.Instance.UnlockSelectWeapon;
        gv.Instance.CustomSelectedWeapon = null;//選択武器と武器素材を削除
        gv.Instance.CustomSelectedMaterial = null;

        PreCompositionRequest.send(new PreCompositionListener(this), SelectedWeaponData.Id, (int)GameEnum.CustomCategory.Weapon, (int)GameEnum.CustomExecuteType.Create, null);
    }
    #endregion 起動時の処理

	public override void onLeave(MenuContents.CompleteEventHandler handler)
	{
	}

    /// <summary>
    /// The display is built from the response before the stopwatch exists; the fever gauge starts
    /// with no particles.
    /// </summary>
    public void onPreComposition(PreCompositionResponse response)
    {
        setWeaponData(response);

        controlMateriaDisplay();	// マテリアの表示に関する処理です

        DirectionStopwatch = new Stopwatch();//タイマー作成
        feverParent.GetComponentInChildren<FeverGauge>().initializeFevedr();

    }

    /// <summary>
    /// The watch is paused while Elapsed is read and resumed after. Direction fires once: with
    /// directionSecond at 1.5 it turns on in the first frame past 1.5 seconds, then isRunDirection
    /// is cleared.
    /// </summary>
    private void Update()
    {
        if (isRunDirection)
        {
            directionStopwatch.Stop();
            if (directionStopwatch.Elapsed.TotalSeconds > directionSecond)
            {
                direction.SetActive(true);
                isRunDirection = false;
            }
            directionStopwatch.Start();
        }
    }


    /// <summary>
    /// Repeats the redraw and the decrease five times, so a selected item must exist; clicks are
    /// allowed again only after the loop.
    /// </summary>
    public void onGetItem(Item response)
    {
        for (int i = 0; i < 5; ++i)
        {
            controlMateriaDisplay();
            gv.Instance.CustomSelectedMaterial.Count -= 1;
        }

        this.IsMaterialDataGetting = false;
    }
    public void onGetItemFailed() { }


    #region 表示の処理

    /// <summary>
    /// Socket backgrounds show only below the recipe's slot count. The first connection needs two
    /// sockets and the second four, so three sockets show only the first.
    /// </summary>
    private void setWeaponData(PreCompositionResponse response)
    {//プレコン時の画面作成
        name.text = SelectedWeaponData.Name;
        level.text = SelectedWeaponData.Level.ToString();
        attackPower.text = SelectedWeaponData.AttackPower.ToString();
        attackSpeed.text = SelectedWeaponData.AttackingSpeed.ToString();
        costValue.text = SelectedWeaponData.CreateCost.ToString();

        // マテリアスロットの背景表示
        for (int i = 0; i < MateriaSlotCount; ++i)
        {
            if (i >= SelectedWeaponData.UnlockMateriaSlotNum)
            {
                materiaBackGround[i].SetActive(false);
            }
            else
            {
                materiaBackGround[i].SetActive(true);
                materiaBackGround[i].GetComponentInChildren<UISprite>().color = UIUtility.getGridNormalColor();
            }
        }

        materiaConnection1.gameObject.SetActive(false);
        materiaConnection2.gameObject.SetActive(false);

        if (SelectedWeaponData.UnlockMateriaSlotNum >= 2)
        {
            materiaConnection1.gameObject.SetActive(true);
        }
        if (SelectedWeaponData.UnlockMateriaSlotNum >= 4)
        {
            materiaConnection2.gameObject.SetActive(true);
        }
    }
    #endregion 表示の処理

    #region 合成処理
    private void createCommonObject()
    {
        CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }

    public void onPreCompositionFailed(int errorCode)
    {
    }//プレコンに失敗した時の処理

    public void onClick_Execute()
    {
		createWeapoon();
    }//合成開始ボタンを押したとき

    private void createWeapoon()
    {
        // Cancels any pending effect delay from a previous run before the new request goes out.
        IsRunDirection = false;
        //サーバーに送るのはdataにあるが
        CreateWeaponRequest.send(new CreateWeaponListener(this), SelectedWeaponData);

        feverParent.GetComponentInChildren<FeverGauge>().onDisableImage();//フィーバー画像消す

    }
    //フィーバー返却後に飛ぶ
    public void onCreateWeapon(CreateWeaponResponse response)
    {
        GameObject[] buttons = GameObject.FindGameObjectsWithTag("Button");
        foreach(GameObject button in buttons)
        {
            button.GetComponent<UIButtonMessage>().enabled = false;
        }

        GameObject[] draggablePanels = GameObject.FindGameObjectsWithTag("DraggablePanel");
        foreach(GameObject draggablePanel in draggablePanels)
        {
            draggablePanel.GetComponentInChildren<UIDraggablePanel>().enabled = false;
        }

        GameObject[] draggableObjects = GameObject.FindGameObjectsWithTag("DraggableObject");
        foreach(GameObject draggableObject in draggableObjects)
        {
            draggableObject.GetComponentInChildren<UIDragObject>().enabled = false;
        }

        startDirection(response);
    }

    private void startDirection(CreateWeaponResponse response)
    {
        // The created weapon is kept for the result screen. endDirection is handed over as the
        // callback; the stopwatch starts only after the animation object exists.
        gv.Instance.CreateWeaponResult = response.getWeapon();
        DirectionObject = WeaponCreationAnimation_Result.createObject(response.getWeapon(),response.getSuccess(),endDirection);
        IsRunDirection = true;
        DirectionStopwatch = Stopwatch.StartNew();//経過時間を測定スタートさせる。
    }//演出開始
    
    private void endDirection()
    {
        MenuController.Instance.select(MenuController.Menu_Custom_Weapon_ResultCreate);
    }//演出終了時

    public void onCreateWeaponFailed(int errorCode)
    {
        // Too few materials (203) or a recipe not held (205) is told through the helper that
        // createCommonObject put on this screen.
        CommonErrorHelper.execute(errorCode, null);
    }
    #endregion 合成処理

    #region 戻るボタンやソート処理
    public void onClick_Back()
    {
		gv.Instance.CustomSelectedMaterial = null;
		MenuController.Instance.back(); 
    }//戻るボタン

    #region 素材武器となるアイテムをタップするとき
    public void onClick_MaterialIcon(Item selectedMaterial)
    {
        #region アイテムが最底辺なら削除処理を省く
        if (selectedMaterial.Count > 1)
        {
            selectedMaterial.setDeleteCount(selectedMaterial.getDeleteCount() + 1);
        }
        #endregion アイテムが最低辺なら登録処理をしない

        // The tapped item is kept in gv for the material screen that opens next.
        gv.Instance.CustomSelectedMaterial = selectedMaterial;

        MenuController.Instance.select(MenuController.Menu_Custom_Material_Selected);
    }
    #endregion 素材武器となるアイテムをタップするとき
    #endregion 戻るボタンやソート処理
 
    #region フィーバーゲージの操作等

	public void onChargeFeverGauge(int greatSuccessProb)
	{
		// The assign list is reset before the gauge is charged.
		initializeAssignObjectList();	// リストの初期化処理

		feverParent.GetComponentInChildren<FeverGauge>().chargeUp(greatSuccessProb);
	}
    #endregion フィーバーゲージの操作等
}
