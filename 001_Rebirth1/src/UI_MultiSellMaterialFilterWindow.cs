using Rebirth1;
using UnityEngine;
using LitJson;
using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Filter window for the multi-sell material list.
/// </summary>
public class UI_MultiSellMaterialFilterWindow : MyMonoBehaviour {

    [SerializeField] GameObject filterParent;
    [SerializeField] GameObject target;  // どのリストのフィルターウィンドウか

    private void OnEnable()
    {
    }
}
