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

    public override void onEnter(MenuContents.CompleteEventHandler handler)
	{
		base.onEnter(handler);

        // 并び替え
        var informationList = user.ServerDependency.informationList;
        // Sorts the shared list in place by id, descending, so ids 3, 7, 5 become 7, 5, 3.
        informationList.Sort((a, b) => -(a.id.CompareTo(b.id)));

        createInformationList(informationList);
        
	}

    private void createInformationList(List<Information> list)
    {
        new Builder.ScrollViewHelper<Information>(scrollView, parent)
            .setTemplate(Builder.Path.UI_Information_Object, gameObject)
            .setSource(list)
            .setComponentType<UI_Information>()
            .setObjectHeight<UI_Information>(informationHeight => informationHeight.objectHeight)
            .setObjectArrangeCss(Builder.ScrollViewHelper<Information>.ObjectArrangeCss.Top)
            .generate();
    }

    public void onClick_Back()
    {
        GameObject.Destroy(gameObject);
    }

}
