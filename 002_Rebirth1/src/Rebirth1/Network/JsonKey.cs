/*
 * Collects the key strings used to pick fields out of decoded response dictionaries. A lookup
 * matches the text exactly, so each value has to stay the same as the name the server sends,
 * including its casing. Renaming a constant is harmless, but changing its value changes which
 * field is read.
 */
namespace Rebirth1.Network
{
    /// <summary>
    /// レスポンスJSONのキー名
    /// レスポンスのプロパティと同じく、キーはPascalCaseで送られる
    /// </summary>
    public static class JsonKey
    {
        public const string ACTUAL_ATTACK_POINT = "ActualAttackPoint";
        public const string ACTUAL_RATE = "ActualRate";
        public const string ACTUAL_SKILL_VALUE = "ActualSkillValue";
        public const string ATTACK_INTERVAL = "AttackInterval";
        public const string ATTACK_POWER = "AttackPower";
        public const string BOSS = "Boss";
        public const string CLEAR_MISSION_TYPE = "ClearMissionType";
        public const string COSTUME_LIST = "CostumeList";
        public const string CURRENT_BIKE = "CurrentBike";
        public const string CURRENT_COSTUME = "CurrentCostume";
        public const string CURRENT_HIT_POINT = "CurrentHitPoint";
        public const string CURRENT_WEAPON = "CurrentWeapon";
        public const string DATA = "Data";
        public const string EXP = "Exp";
        public const string FEVER_INFO = "FeverInfo";
        public const string ID = "Id";
        public const string MISSION = "Mission";
        public const string NEED_VALUE = "NeedValue";
        public const string RECOVERY_TIME = "RecoveryTime";
        /// <summary>
        /// ChangeSelfIntroductionResponse writes this same text out as a literal, so the two must
        /// change together.
        /// </summary>
        public const string RESULT = "Result";
        public const string SHORT_MANE = "ShortName";
        public const string SKILL_TYPE = "SkillType";
        public const string STATUS = "Status";
        public const string SUPPORTER_ID = "SupporterId";
        public const string TARGET_ID = "TargetId";
        public const string USER_MATERIA_ID = "UserMateriaId";
    }
}
