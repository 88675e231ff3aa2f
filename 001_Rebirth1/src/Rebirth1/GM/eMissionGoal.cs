namespace Rebirth1.GM
{
    /// <summary>
    /// ミッション達成条件
    /// </summary>
    public enum eMissionGoal
    {
        NONE = 0,
        ENEMY = 1,
        BOSS = 2,
        CONVOY = 3,
        ARRIVAL2 = 4,
        ARRIVAL = 5,
        TIMELIMIT = 6,
        SURVIVAL = 7,
        COLLECT = 8,

        /// <summary>
        /// These aliases reuse the values above, so Extermination is 4 like ARRIVAL2, and ToString
        /// may print either name.
        /// </summary>
        Extermination = ARRIVAL2,
        Suppression = BOSS,
        Hunting = ENEMY,
        
        Delivery = ARRIVAL,
        SpecialDelivery = TIMELIMIT,
        Escort = CONVOY,
    };
}
