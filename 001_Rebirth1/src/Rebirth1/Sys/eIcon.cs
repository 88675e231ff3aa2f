namespace Rebirth1.Sys
{
    public enum eIcon
    {
        /// <summary>
        /// NONE is -1 so slot 0 can be BOSS; a default field reads BOSS, not NONE.
        /// </summary>
        NONE = -1,
        BOSS = 0, //[sq_boss_convoy_0101]
        ENEMY = 1, //[sq_enemy_icon_0204]
        MATERIA = 2, //[sq_materia_0102_icon_s]
        INGREDIENT = 3, //[sq_txt_recipe_0101]
        WEAPON = 4, //[sq_weapon_0101_icon_s]
        USERICON = 5, //[sq_usericon_0001]
        SUPPORTERa = 6,
        SUPPORTERb = 7,
        EVENT_BANNER = 8, //[sq_eisai_bnr_0201]
        MAP = 9, //[sq_window][rc_map_icon_daytime_001_001]
        BOSSL = 10, //[sq_boss_convoy_0104/sq_boss_convoy_0101]
        BIKE = 11, //[sq_window][sq_bike_icon_0101_base]
        ESCORT = 12, //[sq_item_icon_0101]
        SUPPORT_SKILL = 13, //[sq_support_skill][sq_support_skill_0101]
        EVENT_BANNERL = 14, //[sq_banner_0101]
        COSTUME = 15,
        EVENT_BANNERS = 16,
        GIL = 17, //feature_sq5473 アイテムリスト報酬アイコン用
        GEM = 18, //feature_sq5473 アイテムリスト報酬アイコン用
        AP = 19, //feature_sq5473 アイテムリスト報酬アイコン用
        /// <summary>
        /// MAX is 21; new icon kinds go after DUMMY and before MAX.
        /// </summary>
        DUMMY = 20, //初期化用
        
        MAX
    }
}
