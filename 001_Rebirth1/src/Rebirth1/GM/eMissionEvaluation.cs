namespace Rebirth1.GM
{
    /// <summary>
    /// ミッション結果評価
    /// </summary>
    public enum eMissionEvaluation
    {
        None = 0,
        RankS,
        RankA,
        RankB,
        RankC,

        /// <summary>
        /// Max is 5, one past RankC; new ranks go before it.
        /// </summary>
        Max
    };

}
