using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;

/// <summary>
/// Result screen shown after a weapon is broken down. It holds the broken-down weapon and the list
/// of items the breakdown produced.
/// </summary>
public class UI_Custom_Weapon_ResultDecomposition : MenuContents
{
    [SerializeField]
    private GameObject success;
    [SerializeField]
    private UILabel resultMessage;
    [SerializeField]
    private GameObject scrollView;
    [SerializeField]
    private GameObject parent;

    private Weapon decomposedWeapon;
    private List<Item> resultMaterials;
    
    
    /// <summary>
    /// 処理に使用する分解した武器データ
    /// </summary>
    private Weapon DecomposedWeapon {
        set {
            decomposedWeapon = value;
        }
    }
    
    
    /// <summary>
    /// 処理に使用する分解結果アイテムのリスト
    /// </summary>
    private List<Item> ResultMaterials {
        set {
            resultMaterials = value;
        }
    }
    
    /// <summary>
    /// Overrides the MenuContents entry hook, which receives a CompleteEventHandler.
    /// </summary>
    public override void onEnter (CompleteEventHandler handler)
    {
        DecomposedWeapon = gv.Instance.CustomSelectedWeapon;
        ResultMaterials = gv.Instance.DecomposeMaterials;
        createDecomposeMaterialList(resultMaterials);
    }
    
    /// <summary>
    /// Overrides the MenuContents leave hook as well, unlike the limit-raise result screen.
    /// </summary>
    public override void onLeave (CompleteEventHandler handler)
    {
        // The icons made on entry go, so a later visit starts empty.
        destroyAllChilds(parent);
        handler();
    }

    /// <summary>
    /// Takes the list as a parameter, so the caller chooses which item list is drawn.
    /// </summary>
    private void createDecomposeMaterialList(List<Item> list)
    {
        // With nothing gained the message shows in place of the list.
        bool gained = list != null && list.Count > 0;
        resultMessage.gameObject.SetActive(!gained);
        scrollView.SetActive(gained);
        if (gained)
        {
            GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_DECOMPOSE_RESULT_ITEM_PREFAB);
            foreach (Item item in list)
            {
                NGUITools.AddChild(parent, prefab).SendMessage("setData", item);
            }
        }
    }


    /// <summary>
    /// MenuScene遷移
    /// </summary>
    public void onClick_Confirm()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopWeapon);
    }
}
