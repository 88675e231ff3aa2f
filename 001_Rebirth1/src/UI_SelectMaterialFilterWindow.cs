using System.Collections.Generic;
using UnityEngine;


public class UI_SelectMaterialFilterWindow : MyMonoBehaviour
{
    #region Inspector Field 
    [SerializeField] private GameObject filterParent;//Filterを生成する
    [SerializeField] private GameObject target;//自身を非表示にする
    #endregion

    #region LocalField
    private List<GridBase.MaterialFilterType> filterList;
    #endregion

    /// <summary>
    /// Rebuilds the filter list every time the window is shown.
    /// </summary>
    void OnEnable() {
        createFilterList();
    }

	private void createFilterList () {
	}

	public void onClick_MaterialFilter (GridBase.MaterialFilterType filterType) {
    }
}
