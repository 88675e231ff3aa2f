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
		}
	}

	#region Override MenuContents

	/// <summary>
	/// Entry point when the menu opens, given a completion handler.
	/// </summary>
	public override void onEnter(MenuContents.CompleteEventHandler handler) {
	}

	/// <summary>
	/// Exit point when the menu closes, given a completion handler.
	/// </summary>
	public override void onLeave(MenuContents.CompleteEventHandler handler) {
	}

	#endregion

	// 表示物生成
	private void createCommonObject() {
	}
	
	// サーバから結果を受け取る.
	public void onGetUnlockBikeList( List<UnlockBike> result ) {
	}
	
	// サーバから値を受け取ることが出来ませんでした.
	public void onGetUnlockBikeListFailed() {
	}
	
	/// <summary>
	/// フィルターボタンタップ
	/// </summary>
	public void onClick_Filter() {
	}
	
	/// <summary>
	/// ソートウィンドウ表示
	/// </summary>
	public void onClick_Sort() {
	}
	
	/// <summary>
	/// ソートタイプ変更イベント
	/// </summary>
	public void onChangeActiveSort( GridBase.SortType sortType ) {
	}

	/// <summary>
	/// 戻るボタンイベント
	/// </summary>
	public void onClick_Back() {
	}

    /// <summary>
    /// アンロックバイク選択ボタンタップ
    /// </summary>
    /// <param name="unlockBike">アンロックバイク情報</param>
	public void onClick_SelectUnlockBike(UnlockBike unlockBike) {
	}
	
	/// <summary>
	/// Static, so it cannot use this screen's fields and works only from the error type.
	/// </summary>
	private static void onCommonError(CommonErrorHelper.Type type) {
    }
}
