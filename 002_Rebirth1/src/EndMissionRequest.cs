using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;
using GameEnum;

public class EndMissionRequest : ContainerHttpRequest
{
    /// <summary>
    /// ミッション結果の種類: 終了、やり直し(やり直しは送信しない)
    /// </summary>
    public const int RESULT_CLEAR = 0;
    public const int RESULT_RETRY = 1;

    /// <summary>
    /// Reports a finished run. result must not be null, since every stat is read from it;
    /// getItemCount is posted as given. eventMissionId is optional and only sent when non-empty.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string missionId, long[] getItemCount, MissionResultBase result, string eventMissionId = null)
    {
        var request = new EndMissionRequest();

        request.addPostData("missionId", missionId);
        // ポストデータ
        request.addPostData("actionTimes", result.NiceActionCount);
        request.addPostData("coolActionTimes", result.CoolActionCount);
        request.addPostData("getItemCount", getItemCount);
        request.addPostData("damagedRate", result.DamagedRate);
        request.addPostData("defeatedEnemyCount", result.DefeatEnemyCount);
        request.addPostData("defeatedBossCount", result.DefeatBossCount);
        request.addPostData("clearTime", result.ClearTime);
        // KilledEnemy has no initializer, so it is null unless the caller set it; it is posted as
        // is.
        request.addPostData("killedEnemyList", result.KilledEnemy);
        request.addPostData("targetDamagedRate", result.TargetDamagedRate);
        request.addPostData("survivalDistance", result.SurvivalDistance);
        request.addPostData("hp", result.Hp);
        request.addPostData("maxDamage", result.MaxDamage);
        request.addPostData("deathBowCount", result.DeathblowCount);
        request.addPostData("chain", result.Chain);
        request.addPostData("totalDamageCount", result.TotalDamageCount);
        request.addPostData("bossDamage", result.BossDamage);
        request.addPostData("range", result.Range);
        request.addPostData("odoMeter", result.OdoMeter);
        request.addPostData("gimicJumpCount", result.GimicJumpCount);
        request.addPostData("gimicSlideCount", result.GimicSlideCount);
        request.addPostData("limitBreakCount", result.LimitBreakCount);
        request.addPostData("limitBurstCount", result.LimitBurstCount);
        request.addPostData("limitBurstDefeatCount", result.LimitBurstDefeatCount);
        request.addPostData("useMateriaCount", result.UseMateriaCount);
        // The enum is sent as its int value, so changing the numbers of CauseOfDeathType changes
        // what the server receives.
        request.addPostData("causeOfDeath", (int)result.BossCauseOfDeath);

        // Null and empty both leave the "eventMissionId" key out entirely instead of sending a
        // blank value.
        if (!string.IsNullOrEmpty(eventMissionId))
        {
            request.addPostData("eventMissionId", eventMissionId);
        }

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// Holder for one run's stats. Numeric fields start at zero, so any stat that is never set is
    /// reported as 0.
    /// </summary>
    public class MissionResultBase
    {
        private float clearTime = 0.0f;
        private float damagedRate = 0.0f;
        private int niceActionCount = 0;
        private int coolActionCount = 0;
        private int defeatedEnemyCount = 0;
        private int defeatedBossCount = 0;
        private float targetDamagedRate = 0.0f;
        private float survivalDistance = 0.0f;
        private long maxDamage = 0;
        /// <summary>
        /// No initializer, so this starts as the CauseOfDeathType member whose value is 0.
        /// </summary>
        private CauseOfDeathType bossCauseOfDeath;
        private long odoMeter = 0;
        private int gimicJumpCount = 0;
        private int gimicSlideCount = 0;
        private int limitBreakCount = 0;
        private int limitBurstCount = 0;
        private int limitBurstDefeatCount = 0;
        private int useMateriaCount = 0;
        private long totalDamageCount = 0;
        private int deathblowCount = 0;
        private long damageCount = 0;
        /// <summary>
        /// Null until assigned; send() posts it without a null check.
        /// </summary>
        private List<long> killedEnemy;
        private long hp = 0;
        private long chain = 0;
        private long bossDamage = 0;
        private long range = 0;
        private int resultType = RESULT_CLEAR;

        public float ClearTime { set { this.clearTime = value; } get { return this.clearTime; } }
        public float DamagedRate { set { this.damagedRate = value; } get { return this.damagedRate; } }
        public int NiceActionCount { set { this.niceActionCount = value; } get { return this.niceActionCount; } }
        public int CoolActionCount { set { this.coolActionCount = value; } get { return this.coolActionCount; } }
        public int DefeatEnemyCount { set { this.defeatedEnemyCount = value; } get { return this.defeatedEnemyCount; } }
        public int DefeatBossCount { set { this.defeatedBossCount = value; } get { return this.defeatedBossCount; } }
        public float TargetDamagedRate { set { this.targetDamagedRate = value; } get { return this.targetDamagedRate; } }
        public float SurvivalDistance { set { this.survivalDistance = value; } get { return this.survivalDistance; } }
        public long MaxDamage { set { this.maxDamage = value; } get { return this.maxDamage; } }
        public CauseOfDeathType BossCauseOfDeath { set { this.bossCauseOfDeath = value; } get { return this.bossCauseOfDeath; } }
        public long OdoMeter { set { this.odoMeter = value; } get { return this.odoMeter; } }
        public int GimicJumpCount { set { this.gimicJumpCount = value; } get { return this.gimicJumpCount; } }
        public int GimicSlideCount { set { this.gimicSlideCount = value; } get { return this.gimicSlideCount; } }
        public int LimitBreakCount { set { this.limitBreakCount = value; } get { return this.limitBreakCount; } }
        public int LimitBurstCount { set { this.limitBurstCount = value; } get { return this.limitBurstCount; } }
        public int LimitBurstDefeatCount { set { this.limitBurstDefeatCount = value; } get { return this.limitBurstDefeatCount; } }
        public int UseMateriaCount { set { this.useMateriaCount = value; } get { return this.useMateriaCount; } }
        public long TotalDamageCount { set { this.totalDamageCount = value; } get { return this.totalDamageCount; } }
        public int DeathblowCount { set { this.deathblowCount = value; } get { return this.deathblowCount; } }
        public long DamageCount { set { this.damageCount = value; } get { return this.damageCount; } }
        public List<long> KilledEnemy { set { this.killedEnemy = value; } get { return this.killedEnemy; } }
        public long Hp { set { this.hp = value; } get { return this.hp; } }
        public long Chain { set { this.chain = value; } get { return this.chain; } }
        public long BossDamage { set { this.bossDamage = value; } get { return this.bossDamage; } }
        public long Range { set { this.range = value; } get { return this.range; } }
        public int ResultType { set { this.resultType = value; } }

        /// <summary>
        /// 結果の種類(RESULT_CLEAR、やり直しはRESULT_RETRY)
        /// </summary>
        public int getResultType()
        {
            return this.resultType;
        }
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Mission mission, long[] getItemCount, MissionResultBase result, System.Action<Rebirth1.Network.EndMissionResult> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), mission.Id, getItemCount, result);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Mission mission, Rebirth1.Model.EventMission eventMission, long[] getItemCount, MissionResultBase result, System.Action<Rebirth1.Network.EndMissionResult> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), mission.Id, getItemCount, result, eventMission.EventMissionId);
    }
}
