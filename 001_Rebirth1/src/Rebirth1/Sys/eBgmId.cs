namespace Rebirth1.Sys
{
    public enum eBgmId
    {
        NONE = 0,
        /// <summary>
        /// Values are implicit, so an inserted track shifts every later id; BGM_001 is 1.
        /// </summary>
        BGM_001,

		LRFF13_FANFARE,

		BGM_MENU_001,
		BGM_FF7OST_02_19_GOLDSAUCER,
    	BGM_FF7OST_02_20_CAITSITH,
    	BGM_FF7OST_02_13_GREATSUCCESS,
    	BGM_FF7OST_02_15_CONTINUE,
        BGM_TITLE,
        BGM_HOME,
        BGM_MISSION_SELECT,
        BGM_CUSTOM_WEAPON_BIKE,
        BGM_CUSTOM_MATERIA,
        BGM_WIN_RESULT,
        BGM_LOSE_CONTINUE,
        BGM_ROULETTE,
        BGM_BATTLE_DAYTIME, //ミッション別場景
        BGM_BATTLE_EVENING,
        BGM_BATTLE_NIGHT,
        BGM_BATTLE_BOSS01,
        BGM_BATTLE_BOSS02,
        BGM_EVENT_BATTLE, //イベントミッション中
        BGM_EVENT_BOSS_BATTLE, //ボスイベント
        BGM_DAILY_BATTLE, //デイリーイベント
        BGM_EVENT_BOSS_BATTLE02,
        BGM_MISSION_SELECT02,
        BGM_MISSION_SELECT03,
		BGM_ROULETTE_FANFARE,
        BGM_EXTENSION_HURRY,
        
        /// <summary>
        /// New ids go before MAX, which is 29.
        /// </summary>
        MAX
    }
}
