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
}
