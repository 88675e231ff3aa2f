using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Network.Response;
using Rebirth1.Sys;

/// <summary>
/// Lists the unlocked recipes; tapping one stores it and opens the create screen.
/// </summary>
public class UI_Custom_Weapon_CreateList : MenuContents, GetUnlockWeaponListListener.IEventListener
{		
	private bool IsFilter { set { this.isFilter = value; } }
	private bool isFilter;

	[SerializeField]
	private UILabel sort;   // ソートのテキスト
	[SerializeField]
	private GameObject sortWindow;  // ソートの選択肢
	[SerializeField]
	private GameObject sortLabel;   // 並び順指定のラベル
	[SerializeField]
	private GameObject filterLabel; // フィルタ条件
	[SerializeField]
	private GameObject scrollView;  // 一覧表示
	[SerializeField]
	private GameObject parent;
    [SerializeField]
    private GameObject feverParent;

	private static CommonErrorHelper.CompleteHandler HandlerBackToWeaponMenu;

	/// <summary>
	/// The handler is not kept; the list arrives in onGetUnlockWeaponList.
	/// </summary>
	public override void onEnter(CompleteEventHandler handler)
	{
		RequestHelper.getUnlockWeaponList(this);
	}

    public override void onLeave(CompleteEventHandler handler)
    {
	    // Removes the filter UI this screen attached before the music stops.
	    ShareVariable.mainCameraCanvasWrapper.destroyFilterCondition(gameObject);
		cBgm.Stop();	// BGMストップ
    }

	public void onGetUnlockWeaponList(List<UnlockWeapon> result)
	{
		// The grid starts sorted by composition order ascending. The result goes into a local, so
		// the isFilter field is not updated.
		bool isFilter = parent.GetComponentInChildren<UnlockWeaponGrid>().init(result, gameObject, GridBase.SortType.CompositionOrderAsc);
		// Scroll position is reset after filling so the new list starts at its beginning.
		scrollView.GetComponent<UIScrollView>().ResetPosition();
		createCommonObject();
	}

	public void onGetUnlockWeaponListFailed()
	{
	}

	#region Button 化
	public void onClick_Filter()
	{
		ShareVariable.mainCameraCanvasWrapper.getFilterCondition(this.parent, this.gameObject);
	}

	public void onChangeActiveSort(GridBase.SortType sortType)
	{
		this.sortLabel.GetComponentInChildren<UILabel>().text = GridBase.getSortTypeText(sortType);
	}
	#endregion // Button 化

    public void createCommonObject()
    {
    	CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }

	#region Button 化
    //もし履歴があればボックスを押したときのボボイス
    public void onClick_Sort()
    {
        // The sort box sound plays only when the history list has entries.
        if (UserData.getHistoryList().Count > 0)
        {
            UISoundPlayer uiSound = SoundManager.UI;
            UIButtonSoundSupport buttonSupport = GetComponentInChildren<UIButtonSoundSupport>();
            buttonSupport.setReactionType(UIButtonSoundSupport.ReactionType.OnClick);

            uiSound.play(uiSound.audioClipSortBox);
        }
    }

    public void onClick_SelectUnlockWeapon(UnlockWeapon unlockWeapon)
    {
        gv.Instance.UnlockSelectWeapon = unlockWeapon;
        MenuController.Instance.select(MenuController.Menu_Custom_Weapon_Create);
    }

	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	
	private static void HandlerCommonErrorGetItemList(CommonErrorHelper.Type type)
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
