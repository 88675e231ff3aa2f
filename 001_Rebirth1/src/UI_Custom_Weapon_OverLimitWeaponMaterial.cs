using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Network.Response;
using Rebirth1.Sys;

/// <summary>
/// Lists candidate weapons to spend on the over-limit and plays the result animation once the
/// server confirms.
/// </summary>
public class UI_Custom_Weapon_OverLimitWeaponMaterial : MenuContents, GetWeaponListListener.IEventListener, OverLimitWeaponListener.IEventListener
{
    [SerializeField]
    private GameObject scrollView;//一覧

    [SerializeField]
    private GameObject weaponMaterialParent;//武器素材用
    
    [SerializeField]
    private GameObject feverParent;

    [SerializeField]
    private GameObject direction;//演出
    [SerializeField]
    private float directionSecond;//エフェクト発動待ち時間(前）

    private Weapon SelectedWeaponData{ set{ this.selectedWeaponData = value; } }
	private Weapon selectedWeaponData;//ベースとなる武器の情報

    private Weapon WeaponData{ set{ this.weaponData = value; } }
	private Weapon weaponData;//強化素材となる武器の情報


    private bool IsRunDirection{ set{ this.isRunDirection = value; } }
    private bool isRunDirection;//演出再生中かどうか
    //↓の２つは演出ObjectとDirectionStartのバックアップ
    private GameObject DirectionObject{ set{ this.directionObject = value; } }
    private GameObject directionObject;

    private Stopwatch DirectionStopwatch { set { this.directionStopwatch = value; } }
    private Stopwatch directionStopwatch;//経過時間を測定

    private static CommonErrorHelper.CompleteHandler HandlerBackToWeaponMenu;

	public override void onEnter(CompleteEventHandler handler)
	{
		RequestHelper.getWeaponList(this, 2);
        // The gauge is reset right away, without waiting for the list reply.
        feverParent.GetComponentInChildren<FeverGauge>().initializeFevedr();
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		ShareVariable.mainCameraCanvasWrapper.destroyFilterCondition(gameObject);
		cBgm.Stop();	// BGMストップ
	}

    #region フィーバー演出開始時の処理
    private void Update()
    {
        // Same one-shot delay as the create screen: direction turns on once the watch passes
        // directionSecond, and the result screen follows.
        if (isRunDirection)
        {
            directionStopwatch.Stop();
            if (directionStopwatch.Elapsed.TotalSeconds > directionSecond)
            {
                direction.SetActive(true);
                isRunDirection = false;
                endDirection();
            }
            directionStopwatch.Start();
        }
    }
    #endregion フィーバー演出開始時の処理

    public void onGetWeaponList(List<Weapon> list)
	{
        // One cell per weapon of the list, highest level first; scroll is reset after filling.
        GameObject parent = scrollView.GetComponentInChildren<UIGrid>().gameObject;
        destroyAllChilds(parent);
        list.Sort((a, b) => b.Level.CompareTo(a.Level));
        foreach (Weapon weapon in list)
        {
            UI_OverLimitWeaponMaterialItem.create(gameObject, parent, weapon);
        }
		scrollView.GetComponent<UIScrollView>().ResetPosition();
		createCommonObject();

		// 今回選択された武器に対して限界突破素材に選択された武器で限界突破演出
		SelectedWeaponData = gv.Instance.CustomSelectedWeapon;
		if (weaponData != null)
		{
			overLimitWeapon();
		}
	}
    public void onGetWeaponListFailed()
    {
        UnityEngine.Debug.Log("UI_Custom_Weapon_OverLimitWeaponMaterial: onGetWeaponListFailed");
    }
    
    private void createCommonObject()
    {
    	CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }

    public void onClick_WeaponMaterialItem(Weapon weapon)
    {
		// The tapped weapon is stored in weaponData, which onGetWeaponList spends on
		// selectedWeaponData once this screen has loaded again.
		WeaponData = weapon;
		MenuController.Instance.select(MenuController.Menu_Custom_Weapon_OverLimitWeaponMaterial, false);
    }
    
    private void overLimitWeapon()
    {
        IsRunDirection = false;
		// Both the base weapon and the spent weapon must be set; their Ids form the request.
		OverLimitWeaponRequest.send(new OverLimitWeaponListener(this), selectedWeaponData.Id, weaponData.Id);
		WeaponData = null;

        feverParent.GetComponentInChildren<FeverGauge>().onDisableImage();
    }//サーバーに送って、武器の限界突破状態を更新したのち演出

    /// <summary>
    /// Input is disabled as on the create screen, but GetComponent is used here, so each tagged
    /// object must carry the component itself, not a child.
    /// </summary>
    public void onOverLimitWeapon(OverLimitWeaponResponse response){
        GameObject[] buttons = GameObject.FindGameObjectsWithTag("Button");
        foreach(GameObject button in buttons)
        {
            button.GetComponent<UIButtonMessage>().enabled = false;
        }

        GameObject[] draggablePanels = GameObject.FindGameObjectsWithTag("DraggablePanel");
        foreach(GameObject draggablePanel in draggablePanels)
        {
            draggablePanel.GetComponent<UIDraggablePanel>().enabled = false;
        }

        GameObject[] draggableObjects = GameObject.FindGameObjectsWithTag("DraggableObject");
        foreach(GameObject draggableObject in draggableObjects)
        {
            draggableObject.GetComponent<UIDragObject>().enabled = false;
        }

        startDirection(response);
    }

    private void startDirection(OverLimitWeaponResponse response)
    {
        // The over-limited weapon is kept for the result screen; the animation is the direction
        // object.
        gv.Instance.CustomSelectedWeapon = response.OverLimitWeapon;
        DirectionObject = direction;
        IsRunDirection = true;
        DirectionStopwatch = Stopwatch.StartNew();//経過時間を測定スタートさせる。
    }//演出開始
    
    private void endDirection()
    {
        // The success sound starts before the result screen opens.
        cSe.PlayOneShot(eSeId.DECIDE);
        MenuController.Instance.select(MenuController.Menu_Custom_Weapon_ResultOverLimit);
    }//演出終了時

    public void onOverLimitWeaponFailed(int errorCode)
    {
        // A material the server refuses (overLimitWeapon 201) is told; the list stays for another pick.
        CommonErrorHelper.execute(errorCode, HandlerBackToWeaponMenu);
    }

    #region Button 化
    public void onClick_Back()
	{
		MenuController.Instance.back();
	}

	private static void HandlerCommonErrorGetWeaponList(CommonErrorHelper.Type type)
	{
        // Every error type goes back to the top menu.
		switch(type)
		{
		default:
			MenuController.Instance.popMenuStack(MenuController.Menu_Home);
			break;
		}
	}
	#endregion // Button 化
}
