using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Network.Response;

/// <summary>
/// Shows the weapon produced by creation, read from the created weapon kept in gv when the screen
/// opens.
/// </summary>
public class UI_Custom_Weapon_ResultCreate : MenuContents{
    private const int MateriaSlotCount = 4;                          //マテリアのスロットの極値

    [SerializeField]
    private UISprite icon;                              //ウエポンアイコン
    [SerializeField]
    private GameObject iconBackground;                  //アイコンの後ろのやつ
    [SerializeField]
    private GameObject[] materia;                       //武器のマテリア達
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
    private GameObject success;                         //successのデザイン

    [SerializeField]
    private GameObject materiaConnection1;                  //マテリア間の繋がりフラグ
    [SerializeField]
    private GameObject materiaConnection2;                  //マテリア間の繋がりフラグ

    private Weapon CreatedWeaponData{ set{ this.createdWeaponData = value; } }
	private Weapon createdWeaponData;

    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        /// 合成アニメーションで完成した武器データ
        CreatedWeaponData = gv.Instance.CreateWeaponResult;

        /// 画面作成
        setWeaponData();
    }
    

    public void onClick_Confirm()
    {
        // The selection is cleared before returning to the create list.
        gv.Instance.CustomSelectedMaterial = null;
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Weapon_CreateList);
    }//武器を確認した後の画面が飛ぶ

    private void setWeaponData()
    {
        /// プレコン時に処理(黒いと青いアイコンの下地の部分)

        #region 武器名表示
        if ((int)createdWeaponData.Rarity == 3)
        {
            name.text = createdWeaponData.Name + "+" + createdWeaponData.Level;
        }
        else
        {
            name.text = createdWeaponData.Name;
        }
        #endregion

        #region マテリア表示
        string[] materiaIds = { createdWeaponData.EquippedMateriaId1, createdWeaponData.EquippedMateriaId2, createdWeaponData.EquippedMateriaId3, createdWeaponData.EquippedMateriaId4 };
        string[] materiaAssets = { createdWeaponData.MateriaAssetBundleName1, createdWeaponData.MateriaAssetBundleName2, createdWeaponData.MateriaAssetBundleName3, createdWeaponData.MateriaAssetBundleName4 };
        // マテリアのアイコンをアップデートする(一時保存するの処理あり)
        for (int i = 0; i < 4; ++i)
        {
            // All four sockets are walked; the materiaLock overlay is shown only for a filled
            // socket. An empty socket's icon keeps its scene state.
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
        #endregion

        #region マテリアスロットの表示処理
        // マテリアスロットの背景表示
        for (int i = 0; i < 4; ++i)
        {
            // Backgrounds show only for sockets below the slot count.
            if (i >= createdWeaponData.UnlockMateriaSlotNum)
            {
                materiaBackGround[i].SetActive(false);
            }
            else
            {
                materiaBackGround[i].SetActive(true);
                materiaBackGround[i].GetComponent<UISprite>().color = UIUtility.getGridNormalColor();
            }
        }
        #endregion

        #region ソケット間の接続部分所蔵数 (細々変わるだけです どうでもいい)
        // The first connection needs two sockets and the second four: with three sockets only the
        // first shows.
        if (createdWeaponData.UnlockMateriaSlotNum >= 2)
        {
			materiaConnection1.SetActive(true);
        }
		else
		{
			materiaConnection1.SetActive(false);
		}
        if (createdWeaponData.UnlockMateriaSlotNum >= 4)
        {
			materiaConnection2.SetActive(true);
        }
		else
		{
			materiaConnection2.SetActive(false);
		}
        #endregion

        #region 完成時の武器アイコンに表示されている演出(☆演出☆)その場合はこれ
        icon.mainTexture = UIUtility.getTextureWeapon(createdWeaponData.AssetName);
		// The success design is always hidden here, and the background texture is the same for
		// every rarity.
		success.SetActive(false);
		iconBackground.GetComponentInChildren<UISprite>().mainTexture = UIUtility.getTextureItemGrowUpMilitary4();//背景
        #endregion
    }
}
