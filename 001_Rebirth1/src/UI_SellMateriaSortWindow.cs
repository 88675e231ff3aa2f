using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Sort window for the sell materia list. Like the select window, it also toggles the favourite
/// setting.
/// </summary>
public class UI_SellMateriaSortWindow : MyMonoBehaviour
{
    #region Instespector Field
    [SerializeField] private GameObject sortParent;//sortを生成する
    [SerializeField] private GameObject sortTarget;//sortをオンにする
    [SerializeField] private GameObject target;//自身を非表示にする
    [SerializeField] UILabel favoriteValue;//お気に入りかlabel
    #endregion

    #region LocalField
    private List<GridBase.SortType> sortList;
    #endregion


    /// <summary>
    /// Rebuilds sorts and the favourite label every time the window is shown.
    /// </summary>
    void OnEnable() {
        createSortList();
        setFavoriteLabel();
    }
    public void createSortList () {
	}

    /// <summary>
    /// お気に入りかどうかを示すlabelを変更する
    /// </summary>
	public void setFavoriteLabel()
    {
    }

	public void onClick_MateriaSort (GridBase.SortType sortType) {
    }

	public void onClick_Favorite() {
    }
}
