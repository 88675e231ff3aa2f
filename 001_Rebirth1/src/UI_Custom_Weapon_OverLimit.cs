using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Network.Response;

/// <summary>
/// Preview for pushing a weapon past its limit. The request, rarity, stats and sockets are all read
/// from the selected weapon.
/// </summary>
public class UI_Custom_Weapon_OverLimit : MenuContents, PreCompositionListener.IEventListener
{
	const int MateriaSlotCount = 4;                          //マテリアのスロットの極値

    [SerializeField]
    private GameObject icon;                            //ウエポンアイコン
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
	private GameObject weaponMaterialIcon;                   //限界突破武器
    [SerializeField]
	private GameObject weaponMaterialIconBackground;         //限界突破武器の後ろ
    [SerializeField]
	private UILabel weaponMaterialLabel;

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
	private UILabel  name;                              //武器の名前(this)
	[SerializeField]
	private UILabel  level;                             //武器レベル
	[SerializeField]
	private UILabel  attackPower;                       //攻撃力
	[SerializeField]
	private UILabel  attackSpeed;                       //攻撃速度
	[SerializeField]
	private UILabel  weaponSkill1;                      //HP%攻撃力+
	[SerializeField]
	private UILabel  weaponSkill2;                      //HP%攻撃力+
	[SerializeField]
	private UILabel  weaponSkill3;                      //HP%攻撃力+
	[SerializeField]
	private UILabel  materia1Value;                     //マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia2Value;                     //マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia3Value;                     //マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia4Value;                     //マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  levelAddValue;
	[SerializeField]
	private UILabel  attackPowerAddValue;
	[SerializeField]
	private UILabel  attackSpeedAddValue;
	[SerializeField]
	private UILabel  materia1AddValue;                  //マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia2AddValue;                  //マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia3AddValue;                  //マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  materia4AddValue;                  //マテリアのステータスなど表示用
	[SerializeField]
	private UILabel  weaponSkillAddValue1;
	[SerializeField]
	private UILabel  weaponSkillAddValue2;
	[SerializeField]
	private UILabel  weaponSkillAddValue3;
	[SerializeField]
	private UILabel  successValue;                      //successの数値(this)
	[SerializeField]
	private UILabel  costValue;                         //costを消費する数

	private Weapon SelectedWeaponData;

    [SerializeField]
    private GameObject feverParent;

    #region 起動時の処理
    public override void onEnter(CompleteEventHandler handler)
    {
        preComposition();
    }
	
	void preComposition()
    {
        createCommonObject();

		SelectedWeaponData = gv.Instance.CustomSelectedWeapon;
		PreCompositionRequest.send(new PreCompositionListener(this), SelectedWeaponData.Id, (int)GameEnum.CustomCategory.Weapon, (int)GameEnum.CustomExecuteType.OverLimit, null);
    }
    /// <summary>
    /// Rarity markers are set before the stat labels; the fever gauge is reset last, with no
    /// particles.
    /// </summary>
    public void onPreComposition(PreCompositionResponse response)
    {
		//まず最初にレアリティで交代のしわけです
        //武器の限界突破の素材武器の名前は関係ないようだ。

        #region レアリティ表示
        for(int i = 0; i < rarity.Length; ++i)
		{
			if((int)gv.Instance.CustomSelectedWeapon.Rarity == i)
			{
				rarity[i] .SetActive(true);
			}
			else
			{
				rarity[i] .SetActive(false);
			}
		}
        #endregion

        setWeaponData(response);


		#region アイコン上の表示
        feverParent.GetComponentInChildren<FeverGauge>().initializeFevedr();
        #endregion
    }
    public void onPreCompositionFailed(int errorCode)
	{
        // Error code -10 sends the player back to the title screen; any other code is shown as a
        // message.
        if (errorCode == -10)
        {
            MenuHelper.changeSceneTitle();
        }
        else
        {
            CommonErrorHelper.execute(errorCode, null);
        }
	}
    void setWeaponData(PreCompositionResponse response)
    {
		name.text = SelectedWeaponData.Name;
		level.text = SelectedWeaponData.Level + " / " + SelectedWeaponData.LimitLevel;
		attackPower.text = SelectedWeaponData.AttackPower.ToString();
		attackSpeed.text = SelectedWeaponData.AttackingSpeed.ToString();

         #region アイコン上の表示
        /// プレコン時に処理(黒いと青いアイコンの下地の部分)
            weaponMaterialLabel.text = "["+GameUtility.getCommonLanguage(49)+"]";//素材武器である（ごく一般的なゲーム上の表記）、

		float attackPowerCurrent = (float)gv.Instance.CustomSelectedWeapon.AttackPower;
		// The label shows the over-limit's increase (the preview, at the new limit, less the current
		// value) divided by the current one: 50 over 200 gives "+0.25". A current value of 0 gives
		// Infinity or NaN as text.
		float attackPowerOver = (float)(UICommon.PreCompositionResult.PreWeaponResult.AttackPower - gv.Instance.CustomSelectedWeapon.AttackPower);
		attackPowerAddValue.text = "+" + (attackPowerOver / attackPowerCurrent).ToString();

		float attackCurrent = (float)gv.Instance.CustomSelectedWeapon.AttackingSpeed;
		// Same rule for the attack speed: 30 over 120 shows "+0.25".
		float attackOver    = (float)(UICommon.PreCompositionResult.PreWeaponResult.AttackingSpeed - gv.Instance.CustomSelectedWeapon.AttackingSpeed);
		attackSpeedAddValue.text = "+" + (attackOver / attackCurrent).ToString();


			// Skill gains are shown only for rarity 2 or 3; other rarities leave the three labels
			// unchanged. The three labels show the previewed skill values.
			if((int)gv.Instance.CustomSelectedWeapon.Rarity == 2 || (int)gv.Instance.CustomSelectedWeapon.Rarity == 3 )
			{
						List<string> weaponSkillListShow=
						new List<string> { "+" + UICommon.PreCompositionResult.PreWeaponResult.WeaponSkillValue1
						                                 , "+" + UICommon.PreCompositionResult.PreWeaponResult.WeaponSkillValue2, "+" + UICommon.PreCompositionResult.PreWeaponResult.WeaponSkillValue3 };
				
				weaponSkillAddValue1.text = weaponSkillListShow[0];
				weaponSkillAddValue2.text = weaponSkillListShow[1];
				weaponSkillAddValue3.text = weaponSkillListShow[2];
				
			}
        #endregion


        // The success rate gets a percent sign appended: 80 becomes "80%".
        successValue.text = response.getData().getSuccessRate() + "%";
        costValue.text = response.getData().getUsePrice().ToString();


        // Cost turns red only when it exceeds the player's money; an equal amount keeps the
        // default color.
        if((int)response.getData().getUsePrice() > gv.Instance.My.Gil)
        {
            costValue.color= UIUtility.getRedDeforutColor();
        }
        else
        {
            costValue.color= UIUtility.getDeforutColor();
        }


        controlMateriaDisplay(response);	// マテリアの表示に関する処理です

        //*****アイコンページ完成
    }
    
    /// <summary>
    /// Each opened socket falls into one of five cases from the current and the feed materia (the
    /// feed is the preview's): none and none, feed only, current only, both with the same id, both
    /// with different ids, each with its own slot color. Sockets at or above the slot count hide lock and background.
    /// </summary>
    void controlMateriaDisplay(PreCompositionResponse response)
    {
        PreCompositionResponse.PreWeaponValue pre = response.PreWeaponResult;
        Weapon weapon = gv.Instance.CustomSelectedWeapon;
        long[] feedValues = { pre.MateriaPerformance1, pre.MateriaPerformance2, pre.MateriaPerformance3, pre.MateriaPerformance4 };
        string[] feedIds = { pre.EquippedMateriaId1, pre.EquippedMateriaId2, pre.EquippedMateriaId3, pre.EquippedMateriaId4 };
        string[] currentIds = { weapon.EquippedMateriaId1, weapon.EquippedMateriaId2, weapon.EquippedMateriaId3, weapon.EquippedMateriaId4 };
        long[] currentValues = { weapon.MateriaPerformance1, weapon.MateriaPerformance2, weapon.MateriaPerformance3, weapon.MateriaPerformance4 };
        for (int i = 0; i < MateriaSlotCount; ++i)
        {
	        // The feed is the value of a socket holding a materia in the preview; the current one that
	        // of a socket holding a materia now.
	        long? feedMaterial = string.IsNullOrEmpty(feedIds[i]) ? (long?)null : feedValues[i];	// 限界突破後のマテリア
	        long? currentMaterial = string.IsNullOrEmpty(currentIds[i]) ? (long?)null : currentValues[i];   // 元ウエポンのマテリア

	        // マテリア表示用 上がる量のベースとなるもの
			if (i >= weapon.UnlockMateriaSlotNum)
			{
				materiaLock[i].SetActive(false);
				materiaBackGround[i].SetActive(false);
			}
			else
			{
				materiaLock[i].SetActive(true);
				materiaBackGround[i].SetActive(true);
				materiaBackGround[i].GetComponent<UISprite>().color =UIUtility.getGridNormalColor();

				if (currentMaterial == null)
				{
					if (feedMaterial == null)
					{
                        setMateriaSlotColor.setMateriaSlotColor_None_None(materia[i]);
					}
					else
					{
                        setMateriaSlotColor.setMateriaSlotColor_None_Compaund(materia[i]);
                        // A non-zero feed value writes the label: 3 shows " (+3)". Zero leaves the
                        // label as it was.
                        foreach (long entry in new long[] { feedMaterial.Value })
                        {
                            if (entry != 0)
                            {
								if (i == 0)
								{
									materia1Value.text = " (+" + entry + ")";
								}
								else if (i == 1)
								{
									materia2Value.text = " (+" + entry + ")";
								}
								else if (i == 2)
								{
									materia3Value.text = " (+" + entry + ")";
								}
								else
								{
									materia4Value.text = " (+" + entry + ")";
								}
							}
						}
					}
				}
				else
				{
					if (feedMaterial == null)
					{
						setMateriaSlotColor.setMateriaSlotColor_AttachedMateria_None(materia[i]);
						// The current value; zero leaves the label unchanged.
						double num = currentMaterial.Value;
                        if (num != 0)
                        {
						    if (i == 0)
						    {
							    materia1Value.text = ("(+" + num + ")");
							}
							else if (i == 1)
							{
								materia2Value.text = ("(+" + num + ")");
							}
							else if (i == 2)
							{
								materia3Value.text = ("(+" + num + ")");
							}
							else
							{
								materia4Value.text = ("(+" + num + ")");
							}
						}

					}
					else
					{
						string currentId = currentIds[i];
	                    string feedId    = feedIds[i];

	                    // Compares the materia ids now and in the preview, not their values.
	                    if (currentId == feedId)
	                    {
							setMateriaSlotColor.setMateriaSlotColor_AttachedMateria_Compound1(materia[i]);
							foreach (long entry in new long[] { feedMaterial.Value })
	                        {
	                            if (entry != 0)
	                            {
									if (i == 0)
									{
										materia1Value.text = " (+" + entry + ")";
									}
									else if (i == 1)
									{
										materia2Value.text = " (+" + entry + ")";
									}
									else if (i == 2)
									{
										materia3Value.text = " (+" + entry + ")";
									}
									else
									{
										materia4Value.text = " (+" + entry + ")";
									}
								}
							}
							// Written after the feed text, so a non-zero current value replaces it
							// and only the current value stays visible.
							double num = currentMaterial.Value;
	                        if (num != 0)
	                        {
							    if (i == 0)
							    {
								    materia1Value.text = ("(+" + num + ")");
								}
								else if (i == 1)
								{
									materia2Value.text = ("(+" + num + ")");
								}
								else if (i == 2)
								{
									materia3Value.text = ("(+" + num + ")");
								}
								else
								{
									materia4Value.text = ("(+" + num + ")");
								}
							}
							
	                    }
	                    else
	                    {
							// Different ids take the Compound2 color; labels follow the same
							// order, feed text first, then current text.
							setMateriaSlotColor.setMateriaSlotColor_AttachedMateria_Compound2(materia[i]);
                            foreach (long entry in new long[] { feedMaterial.Value })
                            {
                                if (entry != 0)
                                {
									if (i == 0)
									{
										materia1Value.text = " (+" + entry + ")";
									}
									else if (i == 1)
									{
										materia2Value.text = " (+" + entry + ")";
									}
									else if (i == 2)
									{
										materia3Value.text = " (+" + entry + ")";
									}
									else
									{
										materia4Value.text = " (+" + entry + ")";
									}
                                }
                            }
	                        double num = currentMaterial.Value;
	                        if (num != 0)
	                        {
							    if (i == 0)
							    {
								    materia1Value.text = ("(+" + num + ")");
								}
								else if (i == 1)
								{
									materia2Value.text = ("(+" + num + ")");
								}
								else if (i == 2)
								{
									materia3Value.text = ("(+" + num + ")");
								}
								else
								{
									materia4Value.text = ("(+" + num + ")");
								}
							}
							
						}
					}
				}
			}
        }

        // The first connection needs two sockets and the second four; three sockets show only the
        // first.
        if(weapon.UnlockMateriaSlotNum >= 2)
        {
            materiaConnection1.SetActive(true);
        }
        else
        {
            materiaConnection1.SetActive(false);
        }
        if(weapon.UnlockMateriaSlotNum >= 4)
        {
            materiaConnection2.SetActive(true);
        }
        else
        {
            materiaConnection2.SetActive(false);
        }
    }
    
    void createCommonObject()
    {
    	CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }
    #endregion 起動時の処理


    #region Button 化
    public void onClick_SelectedMaterialWeapon()
    {
        MenuController.Instance.select(MenuController.Menu_Custom_Weapon_OverLimitWeaponMaterial);
    }//素材武器ボタンを押したとき

    public void onClick_Back()
    {
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopWeapon);
	}
	#endregion // Button 化
	
	private void HandlerCommonErrorGetUnlockMateriaList(CommonErrorHelper.Type type)
	{
        // Every error type goes to the top menu.
		switch(type)
		{
		default:
			MenuController.Instance.popMenuStack(MenuController.Menu_Home);
			break;
		}
	}

    #region フィーバーゲージの操作等
    public void onChargeFeverGauge(int greatSuccessProb)
	{
		// Unlike the decomposition screen, no list reset happens before charging.
		feverParent.GetComponentInChildren<FeverGauge>().chargeUp(greatSuccessProb);
    }
    #endregion フィーバーゲージの操作等
}
