using UnityEngine;
using Rebirth1.Model;
using LitJson;
using Holoville.HOTween;
using Rebirth1.Network;
using System.Collections.Generic;
using Tween = DG.Tweening.Tween;
using Ease = DG.Tweening.Ease;
using Loop = DG.Tweening.LoopType;
using Path = DG.Tweening.PathType;
using Mode = DG.Tweening.PathMode;

/// <summary>
/// Enemy info window for a mission, with separate grids for bosses and ordinary enemies filled by
/// the two list callbacks.
/// </summary>
public class UI_MissionEnemyInfo : MenuContents, IGetMissionBossListListener,
                                                IGetMissionEnemyListListener  
{

    [SerializeField] GameObject scrollView;             
    [SerializeField] GameObject bossGrid;               
    [SerializeField] GameObject enemyGrid;               

    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        base.onEnter(handler);

        // 敵情報はミッション選択が gv に置いたミッションのもの
        RequestHelper.getMissionBossList(this, gv.Instance.MissionData.Id);
        RequestHelper.getMissionEnemyList(this, gv.Instance.MissionData.Id);
    }

    public override void onLeave(MenuContents.CompleteEventHandler handler)
    {
        base.onLeave(handler);
    }

    public void onGetMissionBossList(List<Boss> list)
    {
        destroyAllChilds(bossGrid);
        foreach (Boss boss in list)
        {
            UI_BossEnemyInfoItem.create(bossGrid, boss);
        }
    }

    public void onGetMissionEnemyList(List<Enemy> list)
    {
        destroyAllChilds(enemyGrid);
        foreach (Enemy enemy in list)
        {
            UI_EnemyInfoItem.create(enemyGrid, enemy);
        }
    }


    #region ---------- Event Handle Methods ----------

    public void onClick_Back()
    {
        Debug.Log("onClick_Back");
        // Back goes through the menu switcher, like the other mission windows.
        MenuController.Instance.back();
    }

    #endregion
}
