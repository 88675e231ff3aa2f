using System;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;
using UnityEngine;
using Tween = DG.Tweening.Tween;

/// <summary>
/// News notice list, shown newest first.
/// </summary>
public class UI_InformationList : MenuContents {

	[SerializeField] GameObject scrollView;						// スクロールビュー
    [SerializeField] GameObject parent;                         // 親

    /// <summary>
    /// The notices handed over by the Home screen.
    /// </summary>
    public List<Information> InformationList { set; private get; }

    public override void onEnter(MenuContents.CompleteEventHandler handler)
	{
		base.onEnter(handler);

        // 并び替え
        var informationList = InformationList;
        // Sorts the shared list in place by id, descending, so ids 3, 7, 5 become 7, 5, 3.
        informationList.Sort((a, b) => -(a.Id.CompareTo(b.Id)));

        createInformationList(informationList);
        
	}

    /// <summary>
    /// One row per notice from the top, each objectHeight below the one before.
    /// </summary>
    private void createInformationList(List<Information> list)
    {
        destroyAllChilds(parent);
        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_INFORMATION_OBJECT_PREFAB);
        float y = 0;
        foreach (Information information in list)
        {
            UI_Information item = NGUITools.AddChild(parent, prefab).GetComponent<UI_Information>();
            item.setData(information);
            item.transform.localPosition = new Vector3(0, y, 0);
            y -= item.objectHeight;
        }
    }

    public void onClick_Back()
    {
        GameObject.Destroy(gameObject);
    }


}
