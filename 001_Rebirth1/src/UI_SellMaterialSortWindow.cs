using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Sort window for the sell material list. Unlike the materia windows, it has no favourite toggle.
/// </summary>
public class UI_SellMaterialSortWindow : MyMonoBehaviour
{
    #region Instespector Field
    [SerializeField] private GameObject sortParent;//sortを生成する
	[SerializeField] private GameObject sortTarget;//sortをオンにする
	[SerializeField] private GameObject target;//自身を非表示にする
    #endregion

    #region LocalField
    private List<GridBase.SortType> sortList;
    #endregion

    void OnEnable() {
        createSortList();
    }
	public void createSortList () {
	}

    public void onClick_MaterialSort(GridBase.SortType sortType) {
    }
}
