using UnityEngine;
using Rebirth1.Model;
using Holoville.HOTween;

/// <summary>
/// One mission row with name, time limit, clear and new marks, clear rank, gasoline and the mission
/// point gauge.
/// </summary>
public class UI_MissionItem : MyMonoBehaviour {
    [SerializeField] UILabel name;
    [SerializeField] UILabel limitDate;
    [SerializeField] GameObject clear;                //クリア状態
    [SerializeField] GameObject newer;                //新規状態
    [SerializeField] GameObject limitTime;
    [SerializeField] GameObject clearRank;            //クリアランク
    [SerializeField] UILabel clearRankValue;
    [SerializeField] UILabel gasoline;
    [SerializeField] UISlider missionPointGauge;

    GameObject Target { get; set; }
    /// <summary>
    /// Can be set only from inside this class.
    /// </summary>
    public Mission MissionData { get; private set; }

    /// <summary>
    /// One row under parent; a tap goes to target's onClick_MissionItem.
    /// </summary>
    public static void create(GameObject target, GameObject parent, Mission mission)
    {
        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_MISSION_ITEM_PREFAB);
        UI_MissionItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_MissionItem>();
        node.Target = target;
        node.MissionData = mission;
        node.name.text = mission.Name;
        node.clear.SetActive(mission.ClearCount > 0);
        node.clearRank.SetActive(mission.ClearCount > 0);
        node.clearRankValue.text = mission.ClearCount > 0 ? ((int)mission.ClearRank).ToString() : "";
        node.gasoline.text = mission.Gasoline.ToString();
        node.missionPointGauge.value = mission.MissionThresholdPoint == 0 ? 0f : (float)mission.MissionPoint / mission.MissionThresholdPoint;
    }

    public void onClick_MissionItem()
    {
        Target.SendMessage("onClick_MissionItem", MissionData);
    }
}
