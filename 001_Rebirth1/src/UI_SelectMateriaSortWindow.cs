using System.Collections.Generic;
using UnityEngine;
using PrideTix;

public class UI_SelectMateriaSortWindow : MyMonoBehaviour
{
    /// <summary>
    /// The saved setting of whether favourites come first.
    /// </summary>
    const string Favorite_Prefs_Key = "MateriaSortFavorite";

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
    /// Rebuilds the sort list and favourite label every time the window is shown, so changes made
    /// since the last opening appear.
    /// </summary>
    void OnEnable() {
        createSortList();
        setFavoriteLabel();
    }
	public void createSortList () {
	}

    public void setFavoriteLabel()
    {
        // True maps to key sort_favorite_bool_0 and false to sort_favorite_bool_1. Keep this
        // pairing if the keys change.
        if (PlayerPrefs.GetInt(Favorite_Prefs_Key, 0) != 0)
        {
            this.favoriteValue.text = GStringUtil.getText("Textsystem", "sort_favorite_bool_0");
        }
        else {
            this.favoriteValue.text = GStringUtil.getText("Textsystem", "sort_favorite_bool_1");
        }
    }


    public void onClick_MateriaSort (GridBase.SortType sortType) {
    }

	public void onClick_Favorite() {
    }

}
