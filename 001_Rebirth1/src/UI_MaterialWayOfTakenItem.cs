using Rebirth1.Model;
using UnityEngine;
using Tween = DG.Tweening.Tween;
using Ease = DG.Tweening.Ease;

/// <summary>
/// Row showing one mission where a material can be obtained: its category, chapter, name and
/// gasoline label.
/// </summary>
public class UI_MaterialWayOfTakenItem : MyMonoBehaviour {
    [SerializeField] GameObject leftIconBig;
    [SerializeField] GameObject leftIconSmall;
    [SerializeField] GameObject rightIconBig;
    [SerializeField] GameObject rightIconSmall;
    [SerializeField] UILabel missionCategory;
    [SerializeField] UILabel chapterName;
    [SerializeField] UILabel missionName;
    [SerializeField] UILabel gasoline;

    /// <summary>
    /// One row under parent.
    /// </summary>
    public static void create(GameObject parent, WayOfTakeMaterial way)
    {
        UI_MaterialWayOfTakenItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_MATERIAL_WAY_OF_TAKEN_ITEM_PREFAB)).GetComponent<UI_MaterialWayOfTakenItem>();
        node.chapterName.text = way.ChapterName;
        node.missionName.text = way.MissionName;
        node.gasoline.text = way.Gasoline.ToString();
    }

}
