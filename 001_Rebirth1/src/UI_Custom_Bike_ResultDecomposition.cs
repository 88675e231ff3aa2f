/*
 * Lists the materials gained from dismantling a bike. The list is set before entry and rendered as
 * item sprites. When nothing was gained, a message replaces the scroll view.
 */
using UnityEngine;
using System.Collections.Generic;

using Rebirth1;
using Rebirth1.Model;

public class UI_Custom_Bike_ResultDecomposition : MenuContents
{
    [SerializeField]
    private GameObject success;
    [SerializeField]
    private UILabel resultMessage;
    [SerializeField]
    private GameObject scrollView;
    [SerializeField]
    private GameObject materialParent;

    private Bike decomposedBike;
    private List<Item> resultMaterials;

    public Bike DecomposedBike { set { decomposedBike = value; } }
    public List<Item> ResultMaterials { set { resultMaterials = value; } }


    public override void onEnter(CompleteEventHandler handler)
    {
        createDecomposeMaterialList(resultMaterials);
    }


    public override void onLeave(CompleteEventHandler handler)
    {
        // Removes the sprites made on entry, so a later visit starts empty.
        destroyAllChilds(materialParent);

        handler();
    }


    private void createDecomposeMaterialList(List<Item> list)
    {
        // A null or empty list shows the message and hides the scroll view, so an empty grid never
        // appears.
        if (list == null || list.Count == 0)
        {
            resultMessage.gameObject.SetActive(true);
            scrollView.SetActive(false);
        }
        else
        {
            resultMessage.gameObject.SetActive(false);
            scrollView.SetActive(true);
            // One display-only icon per material gained.
            GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_DECOMPOSE_RESULT_ITEM_PREFAB);
            foreach (Item item in list)
            {
                NGUITools.AddChild(materialParent, prefab).SendMessage("setData", item);
            }
        }
    }


    public void onClick_Confirm()
    {     
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopBike);
    }
}
