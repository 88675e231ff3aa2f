using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Network.Response;

public partial class UI_Custom_Weapon_Decomposition : MenuContents, PreCompositionListener.IEventListener, DecomposeWeaponListener.IEventListener, GetItemListener.IEventListener
{
    private Weapon DecomposeWeapon{ set{ this.decomposeWeaponData = value; } }
    Weapon decomposeWeaponData;

	const int MateriaSlotCount = 4;

	[SerializeField]
    private UISprite icon;                              //ウエポンアイコン
    [SerializeField]
    private GameObject iconBackground;                  //アイコンの後ろのやつ
        [SerializeField]
    private GameObject isEquip;                         //装備中かどうか
    [SerializeField]
    private GameObject isProtect;                       //プロテクトがかかってるか
    [SerializeField]
    private GameObject isNew;                           //新規入手武器
    [SerializeField]
    private GameObject[] rarity;                        //レアリティ表示(２色、１レベルたちがいるやつ場合)

    [SerializeField]
	private UILabel  name;//武器の名前(this)
	[SerializeField]
	private UILabel  level;//武器レベル
	[SerializeField]
	private UILabel  attackPower;//攻撃力
	[SerializeField]
	private UILabel  attackSpeed;//攻撃速度
	[SerializeField]
	private UILabel  weaponSkill1;//HP%攻撃力+
	[SerializeField]
	private UILabel  weaponSkill2;//HP%攻撃力+
	[SerializeField]
	private UILabel  weaponSkill3;//HP%攻撃力+
	[SerializeField]
	private UILabel  materia1Value;//マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia2Value;//マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia3Value;//マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia4Value;//マテリアのステータスなど表示用
	
    [SerializeField]
    private GameObject[] materia;                       //武器のマテリア達
    [SerializeField]
    private GameObject[] materiaLock;                   //マテリアのロック
    [SerializeField]
    private GameObject[] materiaBackGround;             //マテリアの後ろのやつ達

    [SerializeField]
    private GameObject materiaConnection1;                  //マテリア間の繋がりフラグ
    [SerializeField]
    private GameObject materiaConnection2;                  //マテリア間の繋がりフラグ

    [SerializeField]
	private UILabel  successValue;//successの数値(this)

    [SerializeField]
    private GameObject materialParent;//武器素材用
    [SerializeField]
    private GameObject feverParent;

    //クリック管理
	private List<GameObject> MaterialObjectList{ set{ this.materialObjectList = value; } }
	List<GameObject> materialObjectList;

	private int GetMaterialIndex{ set{ this.getMaterialIndex = value; } }
	int getMaterialIndex;

    private bool IsMaterialDataGetting{ set{ this.isMaterialDataGetting = value; } }
    private bool isMaterialDataGetting;//クリックを押させ無いようにここで制御

    public override void onEnter(MenuContents.CompleteEventHandler handler)
	{
		preComposition();
	}
	
	/// <summary>
	/// No request is sent here; the screen is drawn from the weapon already selected in gv.
	/// Exactly one rarity marker is lit, matching the weapon's rarity.
	/// </summary>
	void preComposition()
    {
        DecomposeWeapon = gv.Instance.CustomSelectedWeapon;
        name.text = decomposeWeaponData.Name;
        level.text = decomposeWeaponData.Level + " / " + decomposeWeaponData.LimitLevel;

        //保持している武器を選択しているのでSetActiveの部分は消す

        controlMateriaDisplay();	// マテリアの表示に関する処理です

        createCommonObject();		// 共通コンポーネントの構築です

		#region レアリティ表示
		for(int i = 0; i < rarity.Length; ++i)
		{
			if((int)decomposeWeaponData.Rarity == i)
			{
				rarity[i] .SetActive(true);
			}
			else
			{
				rarity[i] .SetActive(false);
			}
		}
		#endregion
    }

    #region フィーバー処理のUpdate
    private void Update()
    {
    }
	public void onGetItem(Item response)
	{
		// Runs five passes. Each marks the response as not new and lowers the selected item; once
		// its count reaches zero the user selection is cleared.
		for (int i = 0; i < 5; ++i)
		{
            controlMateriaDisplay();
            response.IsNew = false;
			gv.Instance.CustomSelectedMaterial.Count -= 1;
			
			// 選択した素材がなくなった場合
			if (gv.Instance.CustomSelectedMaterial.Count <= 0)
			{
				// 選択していた素材武器の情報を削除する
				gv.Instance.CustomSelectedMaterial = null;
				break;
			}
		}

        this.IsMaterialDataGetting = false;
	}
    
    public void onGetItemFailed(){}

    #region Button 化
    public override void onLeave(MenuContents.CompleteEventHandler handler)
	{
	}
    #endregion Button 化

    public void onPreComposition(PreCompositionResponse response){}//プレコンが成功した時の処理
    public void onPreCompositionFailed(int errorCode){}//プレコンに失敗した時の処理

    void createCommonObject()
    {
		CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }
    #endregion 起動時の処理

    #region 表示の処理
    public void onClick_Execute()
    {
		decomposeWeapon();
    }//合成開始ボタンを押したとき

	void decomposeWeapon()
    {
		// The request is keyed by the weapon currently selected in gv.
		DecomposeWeaponRequest.send(new DecomposeWeaponListener(this), decomposeWeaponData);
    }

    /// <summary>
    /// All four sockets are walked regardless of slot count. The materiaLock overlay is shown for a
    /// filled socket and hidden for an empty one; an empty socket's icon keeps its previous state.
    /// </summary>
    private void controlMateriaDisplay()
    {
		/// マテリアのアイコンをアップデートする(一時保存するの処理あり)
		string[] materiaIds = { decomposeWeaponData.EquippedMateriaId1, decomposeWeaponData.EquippedMateriaId2, decomposeWeaponData.EquippedMateriaId3, decomposeWeaponData.EquippedMateriaId4 };
		string[] materiaAssets = { decomposeWeaponData.MateriaAssetBundleName1, decomposeWeaponData.MateriaAssetBundleName2, decomposeWeaponData.MateriaAssetBundleName3, decomposeWeaponData.MateriaAssetBundleName4 };
		for (int i = 0; i < 4; ++i)
		{
			if (string.IsNullOrEmpty(materiaIds[i]) || materiaIds[i] == Materia.EmptyMateriaId)
			{
				materiaLock[i].SetActive(false);
			}
			else
			{
				materiaLock[i].SetActive(true);
				materia[i].GetComponentInChildren<UISprite>().mainTexture =
					UIUtility.getTextureMateria(materiaAssets[i]);
				materia[i].SetActive(true);
			}
		}
    }
    #endregion 表示の処理

	#region 合成処理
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

	public void onDecomposeWeapon(DecomposeWeaponResponse response)
	{
		// Here the gauge is charged before the list is reset, the reverse of onChargeFeverGauge.
		feverParent.GetComponentInChildren<FeverGauge>().chargeUp(response.getGreatSuccessProb());

		initializeAssignObjectList();	// リストの初期化処理

		// The materials gained are kept in gv for the result screen.
		gv.Instance.DecomposeMaterials = response.Materials;
		MenuController.Instance.select(MenuController.Menu_Custom_Weapon_ResultDecomposition);
	}

	public void onDecomposeWeaponFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, null);
	}
	#endregion 合成処理

	#region 戻るボタンやソート処理
	#region Button 化
	public void onClick_Back()
	{
        MenuController.Instance.back();
	}
	#endregion // Button 化
	#endregion 戻るボタンやソート処理

	#region フィーバーゲージの操作等
	public void onChargeFeverGauge(int greatSuccessProb)
	{
		initializeAssignObjectList();	// リストの初期化処理

		feverParent.GetComponentInChildren<FeverGauge>().chargeUp(greatSuccessProb);
	}
	#endregion フィーバーゲージの操作等
}
