using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Network.Response;

/// <summary>
/// Preview for pushing a weapon past its limit. The request is keyed by getSelectedOverLimitWeapon,
/// while rarity, stats and sockets are read from getSelectedWeapon.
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

		NetworkManager.sendRequest(new PreCompositionBuilder(UserData.getSelectedOverLimitWeapon().getId()), this);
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
			if(UserData.getSelectedWeapon().getRarity() == i)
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
	}
    void setWeaponData(PreCompositionResponse response)
    {
		name.text = GameUtility.getWeaponLanguage(SelectedWeaponData.getNameTxtId());

         #region アイコン上の表示
        /// プレコン時に処理(黒いと青いアイコンの下地の部分)
            weaponMaterialLabel.text = "["+GameUtility.getCommonLanguage(49)+"]";//素材武器である（ごく一般的なゲーム上の表記）、

		float hpCurrent = (float)UserData.getSelectedWeapon().getHp();
		// The over-limit list must hold "hp" as a boxed float; a missing key throws
		// KeyNotFoundException. The label shows over divided by current: 50 over 200 gives
		// "+0.25". A current value of 0 gives Infinity or NaN as text.
		float hpOver    = (float)((Dictionary<string, object>)response.getData().getOverLimitExpertise().getList())["hp"];
		attackPowerAddValue.text = "+" + (hpOver / hpCurrent).ToString();

		float attackCurrent = (float)UserData.getSelectedWeapon().getAttack();
		// Same rule for "attack": 30 over 120 shows "+0.25".
		float attackOver    = (float)((Dictionary<string, object>)response.getData().getOverLimitExpertise().getList())["attack"];
		attackSpeedAddValue.text = "+" + (attackOver / attackCurrent).ToString();


			// Skill gains are shown only for rarity 2 or 3; other rarities leave the three labels
			// unchanged. "skill_value1" must be a boxed int and the returned list needs at least
			// three strings.
			if(UserData.getSelectedWeapon().getRarity() == 2 || UserData.getSelectedWeapon().getRarity() == 3 )
			{
						List<string> weaponSkillListShow=
						GameUtility.getWeaponSkillString((int)((Dictionary<string,object>)response.getData().getOverLimitExpertise().getList())["skill_value1"]
						                                 ,UserData.getSelectedWeapon().getWeaponSkillType());
				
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
        if((int)response.getData().getUsePrice() > Misc.getGameMoney())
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
    /// Each opened socket falls into one of five cases from the current and the feed materia: none
    /// and none, feed only, current only, both with the same id, both with different ids, each with
    /// its own slot color. Sockets at or above the slot count hide lock and background.
    /// </summary>
    void controlMateriaDisplay(PreCompositionResponse response)
    {
        for (int i = 0; i < MateriaSlotCount; ++i)
        {
	        // The feed list is indexed before the slot count check, so it must hold four entries
	        // even for a weapon with fewer sockets.
	        Materia feedMaterial = response.getFeedMaterias()[i];	// 強化素材のマテリア
	        Materia currentMaterial = UserData.getSelectedWeapon().getMateria(i);   // 元ウエポンのマテリア

	        // マテリア表示用 上がる量のベースとなるもの
			if (i >= UserData.getSelectedWeapon().getMateriaSlotCount())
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
                        // Every non-zero entry writes the label, so the last non-zero entry in
                        // enumeration order wins: entries 0, 3, 0 show "(+3)". All zero leaves the
                        // label as it was.
                        foreach (System.Collections.DictionaryEntry entry in feedMaterial.getCompositionChance())
                        {
                            if ((int)entry.Value != 0)
                            {
								if (i == 0)
								{
									materia1Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + entry.Value + ")";
								}
								else if (i == 1)
								{
									materia2Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + entry.Value + ")";
								}
								else if (i == 2)
								{
									materia3Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + entry.Value + ")";
								}
								else
								{
									materia4Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + entry.Value + ")";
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
				        IDictionary subList_1 = currentMaterial.getCompositionChance();
						// The current value is unboxed as double; zero leaves the label unchanged.
						double num = (double)subList_1[currentMaterial.getType()];
                        if (num != 0)
                        {
						    if (i == 0)
						    {
							    materia1Value.text = (currentMaterial.getName()+ "(+" + num + ")");
							}
							else if (i == 1)
							{
								materia2Value.text = (currentMaterial.getName()+ "(+" + num + ")");
							}
							else if (i == 2)
							{
								materia3Value.text = (currentMaterial.getName()+ "(+" + num + ")");
							}
							else
							{
								materia4Value.text = (currentMaterial.getName()+ "(+" + num + ")");
							}
						}

					}
					else
					{
						int currentId = currentMaterial.getId();
	                    int feedId    = feedMaterial.getId();

	                    // Compares getId values, not UuIds.
	                    if (currentId == feedId)
	                    {
							setMateriaSlotColor.setMateriaSlotColor_AttachedMateria_Compound1(materia[i]);
							foreach (System.Collections.DictionaryEntry entry in feedMaterial.getCompositionChance())
	                        {
	                            if ((int)entry.Value != 0)
	                            {
									if (i == 0)
									{
										materia1Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + (int)entry.Value + ")";
									}
									else if (i == 1)
									{
										materia2Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + (int)entry.Value + ")";
									}
									else if (i == 2)
									{
										materia3Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + (int)entry.Value + ")";
									}
									else
									{
										materia4Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + (int)entry.Value + ")";
									}
								}
							}
							// Written after the feed text, so a non-zero current value replaces it
							// and only the current name and value stay visible.
							IDictionary subList_2 = currentMaterial.getCompositionChance();
							double num = (double)subList_2[currentMaterial.getType()];
	                        if (num != 0)
	                        {
							    if (i == 0)
							    {
								    materia1Value.text = (currentMaterial.getName()+ "(+" + num + ")");
								}
								else if (i == 1)
								{
									materia2Value.text = (currentMaterial.getName()+ "(+" + num + ")");
								}
								else if (i == 2)
								{
									materia3Value.text = (currentMaterial.getName()+ "(+" + num + ")");
								}
								else
								{
									materia4Value.text = (currentMaterial.getName()+ "(+" + num + ")");
								}
							}
							
	                    }
	                    else
	                    {
							// Different ids take the Compound2 color; labels follow the same
							// order, feed text first, then current text.
							setMateriaSlotColor.setMateriaSlotColor_AttachedMateria_Compound2(materia[i]);
                            foreach (System.Collections.DictionaryEntry entry in feedMaterial.getCompositionChance())
                            {
                                if ((int)entry.Value != 0)
                                {
									if (i == 0)
									{
										materia1Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + entry.Value + ")";
									}
									else if (i == 1)
									{
										materia2Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + entry.Value + ")";
									}
									else if (i == 2)
									{
										materia3Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + entry.Value + ")";
									}
									else
									{
										materia4Value.text = GameUtility.getCommonLanguage(feedMaterial.getLvTxtId()) + " (+" + entry.Value + ")";
									}
                                }
                            }
                            IDictionary subList_2 = currentMaterial.getCompositionChance();
	                        double num = (double)subList_2[currentMaterial.getType()];
	                        if (num != 0)
	                        {
							    if (i == 0)
							    {
								    materia1Value.text = (currentMaterial.getName()+ "(+" + num + ")");
								}
								else if (i == 1)
								{
									materia2Value.text = (currentMaterial.getName()+ "(+" + num + ")");
								}
								else if (i == 2)
								{
									materia3Value.text = (currentMaterial.getName()+ "(+" + num + ")");
								}
								else
								{
									materia4Value.text = (currentMaterial.getName()+ "(+" + num + ")");
								}
							}
							
						}
					}
				}
			}
        }

        // The first connection needs two sockets and the second four; three sockets show only the
        // first.
        if(UserData.getSelectedWeapon().getMateriaSlotCount() >= 2)
        {
            materiaConnection1.SetActive(true);
        }
        else
        {
            materiaConnection1.SetActive(false);
        }
        if(UserData.getSelectedWeapon().getMateriaSlotCount() >= 4)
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
        Application.LoadLevel(GameScene.CustomMenu_WeaponExpansionMaterial);
    }//素材武器ボタンを押したとき

    public void onClick_Back()
    {
		Application.LoadLevel(GameScene.CustomMenu_WeaponList);
	}
	#endregion // Button 化
	
	private void HandlerCommonErrorGetUnlockMateriaList(CommonErrorHelper.Type type)
	{
        // Pops the trace stack first; every error type goes to the top menu.
        BackMenuStackManager.popTraceStack();
		switch(type)
		{
		default:
			Application.LoadLevel(GameScene.TopMenu);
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
