/*
 * Bike creation list, a MenuContents implementing GetUnlockBikeListListener, so it receives the
 * UnlockBike list or a failure from the server. It holds sort and filter labels, a sort window, a
 * scroll view and a bike parent. It handles filter, sort, sort-type change, back and bike
 * selection taps, and a selection passes the chosen UnlockBike on. onCommonError is static and
 * takes a CommonErrorHelper.Type.
 */
using Rebirth1.Common;
using Rebirth1.Model;
using Rebirth1.Network;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バイク作成リスト
/// </summary>
public class UI_Custom_Bike_CreateList : MenuContents, GetUnlockBikeListListener.IEventListener {
	
	[SerializeField]
	private UILabel sort = null;
	
	/// <summary>
	/// Sort window object, held apart from the sort label so the two can be shown separately.
	/// </summary>
	[SerializeField]
	private GameObject sortWindow = null;
	
	[SerializeField]
	private GameObject sortLabel = null;
	
	[SerializeField]
	private GameObject filterLabel = null;

	[SerializeField]
	private GameObject scrollView = null;
	
	/// <summary>
	/// Parent for the bike entries inside the scroll view.
	/// </summary>
	[SerializeField]
	private GameObject bikeParent = null;
	
	// ボタンに合わせた位置に、表示を合わせる
	[SerializeField]
	private GameObject feverParent = null;

	// ソート対象情報のフィルターが有効か(かけらを選択するのでfalse)
	private bool mIsFilter = false;
	/// <summary>
	/// Setter only; the filter state is kept in mIsFilter, which starts false.
	/// </summary>
	private bool IsFilter {
		set {
			mIsFilter = value;
			UnlockBikeGrid grid = bikeParent.GetComponent<UnlockBikeGrid>();
			if (grid != null) {
				grid.BikeFilter = value ? GridBase.BikeFilterType.IsCreate : GridBase.BikeFilterType.All;
			}
		}
	}

	#region Override MenuContents

	/// <summary>
	/// Entry point when the menu opens, given a completion handler.
	/// </summary>
	public override void onEnter(MenuContents.CompleteEventHandler handler) {
		createCommonObject();
		sortWindow.SetActive(false);
		RequestHelper.getUnlockBikeList(this);
		handler();
	}

	/// <summary>
	/// Exit point when the menu closes, given a completion handler.
	/// </summary>
	public override void onLeave(MenuContents.CompleteEventHandler handler) {
		destroyAllChilds(bikeParent);
		handler();
	}

	#endregion

	// 表示物生成
	private void createCommonObject() {
		destroyAllChilds(feverParent);
		UI_Fever.create(feverParent, Vector3.zero, gameObject);
	}
	
	// サーバから結果を受け取る.
	public void onGetUnlockBikeList( List<UnlockBike> result ) {
		destroyAllChilds(bikeParent);
		foreach (UnlockBike unlockBike in result) {
			UI_CreateBikeItem.create(gameObject, bikeParent, unlockBike);
		}
		IsFilter = mIsFilter;
	}
	
	// サーバから値を受け取ることが出来ませんでした.
	public void onGetUnlockBikeListFailed() {
		CommonErrorHelper.execute(ErrorCode.Error_Create_Material_Not_Exists, onCommonError);
	}
	
	/// <summary>
	/// フィルターボタンタップ
	/// </summary>
	public void onClick_Filter() {
		IsFilter = !mIsFilter;
	}
	
	/// <summary>
	/// ソートウィンドウ表示
	/// </summary>
	public void onClick_Sort() {
		sortWindow.SetActive(!sortWindow.activeSelf);
	}
	
	/// <summary>
	/// ソートタイプ変更イベント
	/// </summary>
	public void onChangeActiveSort( GridBase.SortType sortType ) {
		sortWindow.SetActive(false);
		sort.text = GridBase.getSortTypeText(sortType);
		UnlockBikeGrid grid = bikeParent.GetComponent<UnlockBikeGrid>();
		if (grid != null) {
			grid.Type = sortType;
		}
	}

	/// <summary>
	/// 戻るボタンイベント
	/// </summary>
	public void onClick_Back() {
		MenuController.Instance.back();
	}

    /// <summary>
    /// アンロックバイク選択ボタンタップ
    /// </summary>
    /// <param name="unlockBike">アンロックバイク情報</param>
	public void onClick_SelectUnlockBike(UnlockBike unlockBike) {
		MenuController.Instance.getMenu<UI_Custom_Bike_Create>(MenuController.Menu_Custom_Bike_Create).setData(unlockBike);
		MenuController.Instance.select(MenuController.Menu_Custom_Bike_Create);
	}
	
	/// <summary>
	/// Static, so it cannot use this screen's fields and works only from the error type.
	/// </summary>
	private static void onCommonError(CommonErrorHelper.Type type) {
        MenuController.Instance.back();
    }
}
