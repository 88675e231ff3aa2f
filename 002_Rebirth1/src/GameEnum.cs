
/// <summary>
/// ゲーム共通の列挙型 (サーバーと数値でやり取りするもの)
/// </summary>
namespace GameEnum
{
	/// <summary>
	/// レアリティ
	/// </summary>
	public enum Rarity
	{
		Bronze = 0,
	}

	/// <summary>
	/// アイテム種別 (ギフトの中身はサーバーの種類名と同じ名前)
	/// </summary>
	public enum Item
	{
		material,
		adventureTeam,
		trainingInformation,
		music,
		emoticon,
		gil,
		crystal,
		weapon,
		bike,
		materia,
		item,
		icon,
		costume,
		supporter,
		unlockWeapon,
		unlockBike,
	}

	/// <summary>
	/// 属性
	/// </summary>
	public enum Element
	{
		FIRE,
	}

	/// <summary>
	/// 結果の評価の種別 (敵の撃破, ボスの撃破, クリアタイム)
	/// </summary>
	public enum EvaluationType
	{
		DefeatEnemy,
		DefeatBoss,
		ClearTime,
	}

	public enum MissionCategory
	{
	}

	public enum MissionConditionType
	{
	}

	public enum MateriaType
	{
	}

	public enum MateriaEffectType
	{
		COOL_TIME = 3,
	}

	public enum MaterialType
	{
		TYPE_A,
	}

	public enum AddEffectType
	{
	}

	public enum ItemUseType
	{
	}

	public enum SupporterSkillType
	{
	}

	public enum SupporterTalkState
	{
	}

	public enum EnemyCategory
	{
	}

	public enum EnemyType
	{
	}

	public enum AttackCategoryType
	{
	}

	/// <summary>
	/// イベントの種別
	/// </summary>
	public enum EventMenuType
	{
		Boss,
	}

	public enum EventCategory
	{
	}

	public enum ClearRank
	{
	}

	public enum AchievementType
	{
	}

	/// <summary>
	/// カスタム画面の種別 (None = 指定なし)
	/// </summary>
	public enum CustomCategory
	{
		None = 0,
		Weapon,
		Bike,
	}

	/// <summary>
	/// カスタム画面の実行種別 (None = 指定なし)
	/// </summary>
	public enum CustomExecuteType
	{
		None = 0,
		Create,
		Strengthen,
		OverLimit,
	}

	public enum TutorialForceProgress
	{
	}

	/// <summary>
	/// ユーザー検索の種別 (searchUserType として送信)
	/// </summary>
	public enum SearchUserType
	{
		FriendCode,
	}

	/// <summary>
	/// ボスの死因 (causeOfDeath として送信)
	/// </summary>
	public enum CauseOfDeathType
	{
	}

	/// <summary>
	/// ショップ / クリスタル消費の用途 (purpose として送信)
	/// </summary>
	public enum Shop
	{
		PURCHASE,
		GASOLINE,
		EXPAND_WEAPON,
		EXPAND_MATERIA,
		EXPAND_BIKE,
		EXPAND_FRIEND,
		COIN_SHOP,
		GEM_SHOP,
		GACHA_JEWEL,
		GACHA_2,
		SupportTen,
		ShopSupportTen,
		FEVER,
	}

	/// <summary>
	/// ショップで消費するクリスタル数
	/// </summary>
	public static class balance
	{
		public const int Cost_GASOLINE = 5;
		public const int Cost_EXPAND_WEAPON = 5;
		public const int Cost_EXPAND_MATERIA = 5;
		public const int Cost_EXPAND_BIKE = 5;
		public const int Cost_EXPAND_FRIEND = 1;
	}

	/// <summary>
	/// 消費の用途
	/// </summary>
	public enum UsageInfo
	{
		ArenaMedalSummonGem,
	}

	/// <summary>
	/// アイコンのバッジ種別
	/// </summary>
	public enum BadgeType
	{
		Item,
	}

	/// <summary>
	/// 個数の扱い (LogicNonItemCount = 個数を持たないもの)
	/// </summary>
	public enum GetItemCountLogicType
	{
		LogicNonItemCount = -1,
	}

	/// <summary>
	/// 効果音
	/// </summary>
	public enum AUDIO_SE_ID
	{
		ONETAP_SE_011,
	}
}
