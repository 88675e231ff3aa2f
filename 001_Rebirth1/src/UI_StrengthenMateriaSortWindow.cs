using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// マテリア強化の並び替えウィンドウ
/// </summary>
public class UI_StrengthenMateriaSortWindow : MyMonoBehaviour
{
	// ********************************************************
	// Editor
	// ********************************************************
	
	[SerializeField] 
	private GameObject sortParent;			// ソート項目
	
	/// <summary>
	/// Kept apart from target below, so the sort reference and the other reference can point at
	/// different objects.
	/// </summary>
	[SerializeField]
	private GameObject sortTarget;			// ソートターゲット
	
	[SerializeField]
	private GameObject target;				// ターゲット

	/// <summary>
	/// Updated by setFavoriteLabel.
	/// </summary>
	[SerializeField]
	private UILabel favoriteValue;          // 「お気に入りのみ」の表示項目

	// ********************************************************
	// Private
	// ********************************************************
	
	private List<GridBase.SortType> sortList;	//　ソートタイプ格納用
	
	// ********************************************************
	// MonoBehaviour
	// ********************************************************
	
	#region onEnable
	
	void OnEnable()
	{
	}
	
	#endregion
	
	// ********************************************************
	// 内部メソッド
	// ********************************************************
	// ソート項目生成
	public void createSortList ()
	{
	}

	/// <summary>
	/// お気に入りのラベルを設定する
	/// </summary>
	public void setFavoriteLabel()
	{
	}

    /// <summary>
    /// ソート表示アイテム毎にクリックされたマテリアソートを飛ばす
    /// </summary>
    /// <param name="sortType">Sort type.</param>
	public void onClick_MateriaSort(GridBase.SortType sortType)
	{
	}

    /// <summary>
    /// マテリア選択のお気に入りボタンを押した場合
    /// </summary>
    public void onClick_Favorite()
    {
    }
}
