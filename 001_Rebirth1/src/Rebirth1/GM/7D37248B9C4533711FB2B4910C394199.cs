namespace Rebirth1.GM {
	/// <summary>
	/// Reward entry. Besides the Type tag it has a slot for a materia, an ingredient and a weapon,
	/// plus a plain ID, count and rarity.
	/// </summary>
	public class cRewardItem {
		public eRewardType Type;
		public Rebirth1.GM.cMateria Materia;
		public Rebirth1.GM.cIngredientDB Ingredient;
		public Rebirth1.GM.cWeapon Weapon;
		public System.Int32 ID;
		public System.Int32 Number;
		public GameEnum.Rarity ItemRarity;
		public cRewardItem()
		{
		}
		public cRewardItem(Rebirth1.GM.eWeapon id)
		{
		}
		/// <summary>
		/// Copy constructor. The other item is passed as a separate cRewardItem, not as a field of
		/// this one.
		/// </summary>
		public cRewardItem(Rebirth1.GM.cRewardItem item)
		{
		}
		/// <summary>
		/// Overloads take either an id from the Duel namespace or a ready cMateria from the GM
		/// namespace.
		/// </summary>
		public void setMateria(Rebirth1.Duel.eMateria id)
		{
		}
		public void setMateria(Rebirth1.GM.cMateria materia)
		{
		}
		public void setIngredient(Rebirth1.GM.eIngredient id, System.Int32 num)
		{
		}
		public void setWeapon(Rebirth1.GM.eWeapon id)
		{
		}
		public void setWeapon(Rebirth1.GM.cWeapon wp)
		{
		}
		/// <summary>
		/// Generic setter keyed by GameEnum.Item instead of one of the typed setters above.
		/// </summary>
		public void setParam(GameEnum.Item type, System.Int32 id, GameEnum.Rarity rarity, System.Int32 num)
		{
			ID = id;
			ItemRarity = rarity;
			Number = num;
		}
		public void loadIcon()
		{
		}
	}
	/// <summary>
	/// Roulette result. NormalItems and Treasures are arrays of rewards, and TreasureIndexes is a
	/// separate int array next to Treasures.
	/// </summary>
	public class cRouletteData {
		public System.Int32 LotteryIndex;
		public Rebirth1.GM.cRewardItem[] NormalItems;
		public Rebirth1.GM.cRewardItem[] Treasures;
		public Rebirth1.GM.cRewardItem RarestItem;
		public Rebirth1.GM.cRewardItem ProductItem;
		public System.Int32 RestRarestItem;
		public System.Int32 Flag;
		public System.Int32 AdditionBonusPoint;
		public System.Int32 CurrentBonusPoint;
		public System.Int32 MaxBonusPoint;
		public System.Int32[] TreasureIndexes;
		public cRouletteData()
		{
		}
	}
	/// <summary>
	/// Duel boss stats for one stage of a mission, built from the mission data and a stage number.
	/// </summary>
	public class cStageData {
		private Rebirth1.GM.cMissionData m_missionData;
		private System.Int32 m_stageNo;
		/// <summary>
		/// Each field is backed by a property whose setter is private, so code outside this class
		/// can only read these values.
		/// </summary>
		private Rebirth1.Duel.eDuelBoss m_duelBoss;
		private System.String m_duelBossName;
		/// <summary>
		/// HP, strength and defence are 64-bit, so boss values may go beyond the Int32 range.
		/// </summary>
		private System.Int64 m_duelBossHP;
		private System.Int64 m_duelBossStr;
		private System.Int64 m_duelBossDef;
		private System.Single m_duelBossLBT;
		private System.Boolean m_middleBackGroundOn;
		private System.Single[] m_duelBossHPdiv;
		private Rebirth1.Sys.eElementFlag m_duelBossWp;
		private Rebirth1.Sys.eElementFlag m_duelBossSp;
		public cStageData(Rebirth1.GM.cMissionData mission, System.Int32 no)
		{
		}
		private void init()
		{
		}
		public Rebirth1.Duel.eDuelBoss duelBoss {
			get {
				return this.m_duelBoss;
			}
			private set {
			}
		}
		public System.String duelBossName {
			get {
				return this.m_duelBossName;
			}
			private set {
			}
		}
		public System.Int64 duelBossHP {
			get {
				return this.m_duelBossHP;
			}
			private set {
			}
		}
		public System.Int64 duelBossStr {
			get {
				return this.m_duelBossStr;
			}
			private set {
			}
		}
		public System.Int64 duelBossDef {
			get {
				return this.m_duelBossDef;
			}
			private set {
			}
		}
		public System.Single duelBossLBT {
			get {
				return this.m_duelBossLBT;
			}
			private set {
			}
		}
		public System.Boolean MiddleBackGroundOn {
			get {
				return this.m_middleBackGroundOn;
			}
			private set {
			}
		}
		/// <summary>
		/// Returns the stored array itself, not a copy. Writing to its elements changes this
		/// stage's data for every reader.
		/// </summary>
		public System.Single[] duelBossHPdiv {
			get {
				return this.m_duelBossHPdiv;
			}
			private set {
			}
		}
		public Rebirth1.Sys.eElementFlag duelBossWp {
			get {
				return this.m_duelBossWp;
			}
			private set {
			}
		}
		public Rebirth1.Sys.eElementFlag duelBossSp {
			get {
				return this.m_duelBossSp;
			}
			private set {
			}
		}
	}
	/// <summary>
	/// Player profile. The properties below have setters only, so values can be assigned through
	/// them but not read back.
	/// </summary>
	public class cUserData {
		private System.String m_id;
		private System.String m_userId;
		private System.String m_name;
		private System.Int32 m_crystal;
		private System.Int64 m_exp;
		private System.Int64 m_nextExp;
		private System.Int32 m_level;
		private System.Int32 m_stamina;
		private System.Int32 m_staminaMax;
		private System.Int64 m_gil;
		private System.Boolean m_isReady;
		/// <summary>
		/// Static, so one slot is shared across the whole process.
		/// </summary>
		private static Rebirth1.GM.cUserData s_inst;
		public cUserData()
		{
		}
		public System.Int32 crystal {
			set {
			}
		}
		public System.Int64 exp {
			set {
			}
		}
		public System.Int64 nextExp {
			set {
			}
		}
		public System.Int32 level {
			set {
			}
		}
		public System.Int32 stamina {
			set {
			}
		}
		public System.Int32 staminaMax {
			set {
			}
		}
		public System.Int64 gil {
			set {
			}
		}
		public System.String name {
			set {
			}
		}
		public System.String userId {
			set {
			}
		}
	}
	public class cWeapon {
		/// <summary>
		/// Four pits, the same as the four MateriaOpenLevel/MateriaRatio pairs in
		/// cWeaponDB.cWeaponData.
		/// </summary>
		private const System.Int32 SKILL_VALUE_SIZE = 19;
		private const System.Int32 MATERIA_PIT_MAX = 4;
		private Rebirth1.GM.eWeapon m_ID;
		private System.Int32 m_SerialNumber;
		private System.Int32 m_Level;
		private System.Int32 m_Rarity;
		private System.Single m_Speed;
		private System.Single m_MateriaAdditionPower;
		private System.Int64 m_Attack;
		private System.Int32 m_Flags;
		private Rebirth1.GM.cMateria[] m_Materias;
		private System.Single[] m_skillValue;
		private Rebirth1.Model.Weapon m_weapon;
		private System.String m_name;
		private Rebirth1.GM.eMateriaConnect m_connect;
		private System.Int32 m_demoPat;
		private System.Int32 m_maxPitNum;
		private System.Single[] m_materiaRation;
		private System.Int32 m_availPitNum;
		/// <summary>
		/// Static, so every cWeapon shares this counter.
		/// </summary>
		private static System.Int32 m_TempSerial;
		public cWeapon()
		{
		}
		public void setFlag(eMateriaFlag flag, System.Boolean sw)
		{
		}
		/// <summary>
		/// Two initialize overloads: one from an eWeapon id and a serial number, one from a
		/// Rebirth1.Model.Weapon.
		/// </summary>
		public void initialize(Rebirth1.GM.eWeapon id, System.Int32 serial)
		{
		}
		public void addSpeed(System.Single sp)
		{
		}
		public void addAttack(System.Int64 at)
		{
		}
		public void setRarity(System.Int32 rarity)
		{
		}
		public void addLevel()
		{
		}
		public void addMateriaPower(System.Single add)
		{
		}
		public void setMateria(Rebirth1.GM.cMateria materia, System.Int32 pit_index)
		{
		}
		public void initialize(Rebirth1.Model.Weapon wep)
		{
		}
		private void setSkill(Rebirth1.Model.Weapon.WeaponSkill skill)
		{
		}
	}
	public class cWeaponBox {
		/// <summary>
		/// Public constant, so it is compiled into callers. Callers built earlier keep the old
		/// value until they are rebuilt.
		/// </summary>
		public const System.Int32 BOX_MAX_SIZE = 1024;
		private System.Int32 m_BoxSize;
		public System.Boolean NewSign;
		private System.Boolean[] m_Gottens;
		private Rebirth1.GM.cWeapon[] m_Box;
		private System.Int32 m_Number;
		public cWeaponBox()
		{
		}
	}
	public class cWeaponDB {
		[System.SerializableAttribute]
		public class cWeaponData {
			public System.String Name;
			public System.Int16 Rarity;
			public System.Int16 MaxLevel;
			public System.Int16 Combo2Level;
			public System.Int16 Combo3Level;
			public System.Int16 Combo4Level;
			public System.Int32 InitialAttack;
			public System.Int32 GrownAttack;
			public System.Int16 DemoPattern;
			public System.Int16 MateriaOpenLevel01;
			public System.Single MateriaRatio01;
			public System.Int16 MateriaOpenLevel02;
			public System.Single MateriaRatio02;
			public System.Int16 MateriaOpenLevel03;
			public System.Single MateriaRatio03;
			public System.Int16 MateriaOpenLevel04;
			public System.Single MateriaRatio04;
			public System.Int32 Connect;
			public cWeaponData()
			{
			}
		}
		/// <summary>
		/// Both paths name the same asset. The first is a project path with its extension. The
		/// second is relative to Resources with no extension, the form Resources.Load expects.
		/// Rename both together.
		/// </summary>
		public const System.String SERIALIZE_PATH = "Assets/Resources/GameMaster/Weapon.bytes";
		public const System.String DESERIALIZE_PATH = "GameMaster/Weapon";
		public Rebirth1.GM.eWeapon m_ID;
		/// <summary>
		/// Static, so the table is shared by every cWeaponDB instance.
		/// </summary>
		private static Rebirth1.GM.cWeaponDB.cWeaponData[] s_Data;
		public cWeaponDB(Rebirth1.GM.eWeapon id)
		{
		}
		public static void deserialize()
		{
		}
	}
	public class cWeaponRecipeDB {
		[System.SerializableAttribute]
		public class cWeaponRecipeData {
			public System.Int32 Product;
			public System.Int32 Type;
			public System.Int32 Price;
			public System.Int32 Ingredient01;
			public System.Int16 Number01;
			public System.Int32 Ingredient02;
			public System.Int16 Number02;
			public System.Int32 Ingredient03;
			public System.Int16 Number03;
			public System.Int32 Ingredient04;
			public System.Int16 Number04;
			public System.Int32 Ingredient05;
			public System.Int16 Number05;
			public cWeaponRecipeData()
			{
			}
		}
		public const System.Int32 INGREDIENT_MAX = 5;
		/// <summary>
		/// Same pairing as cWeaponDB: a project path with its extension, and a Resources-relative
		/// path without one.
		/// </summary>
		public const System.String SERIALIZE_PATH = "Assets/Resources/GameMaster/WeaponRecipe.bytes";
		public const System.String DESERIALIZE_PATH = "GameMaster/WeaponRecipe";
		public Rebirth1.GM.eWeaponRecipe m_ID;
		private static Rebirth1.GM.cWeaponRecipeDB.cWeaponRecipeData[] s_Data;
		public cWeaponRecipeDB(Rebirth1.GM.eWeaponRecipe id)
		{
		}
		public static void deserialize()
		{
		}
	}
	/// <summary>
	/// Readable aliases for eChaseEnemy values. As const enum fields they are inlined into calling
	/// code when it is compiled.
	/// </summary>
	public class kChaseEnemy {
		public const Rebirth1.Duel.eChaseEnemy RedSaucer = Rebirth1.Duel.eChaseEnemy.z001001;
		public const Rebirth1.Duel.eChaseEnemy BeeSaucer = Rebirth1.Duel.eChaseEnemy.z001002;
		public const Rebirth1.Duel.eChaseEnemy MetalSaucer = Rebirth1.Duel.eChaseEnemy.z001003;
		public const Rebirth1.Duel.eChaseEnemy HeliGunner = Rebirth1.Duel.eChaseEnemy.z002001;
		public const Rebirth1.Duel.eChaseEnemy SkyGunner = Rebirth1.Duel.eChaseEnemy.z002002;
		public const Rebirth1.Duel.eChaseEnemy SkyArmor = Rebirth1.Duel.eChaseEnemy.z002003;
		public const Rebirth1.Duel.eChaseEnemy GuardHound = Rebirth1.Duel.eChaseEnemy.z003001;
		public const Rebirth1.Duel.eChaseEnemy BloodTaste = Rebirth1.Duel.eChaseEnemy.z003002;
		public const Rebirth1.Duel.eChaseEnemy A_Hound = Rebirth1.Duel.eChaseEnemy.z003003;
		public const Rebirth1.Duel.eChaseEnemy DarkNation = Rebirth1.Duel.eChaseEnemy.z003004;
		public const Rebirth1.Duel.eChaseEnemy Ahriman = Rebirth1.Duel.eChaseEnemy.z004001;
		public const Rebirth1.Duel.eChaseEnemy BatEye = Rebirth1.Duel.eChaseEnemy.z004002;
		public const Rebirth1.Duel.eChaseEnemy A_Ahriman = Rebirth1.Duel.eChaseEnemy.z004003;
		public const Rebirth1.Duel.eChaseEnemy Bomb = Rebirth1.Duel.eChaseEnemy.z005001;
		public const Rebirth1.Duel.eChaseEnemy RemedyBomb = Rebirth1.Duel.eChaseEnemy.z005002;
		public const Rebirth1.Duel.eChaseEnemy GrayBomb = Rebirth1.Duel.eChaseEnemy.z005003;
		public const Rebirth1.Duel.eChaseEnemy MothSlasher = Rebirth1.Duel.eChaseEnemy.z006001;
		public const Rebirth1.Duel.eChaseEnemy CrazySaw = Rebirth1.Duel.eChaseEnemy.z006002;
		public const Rebirth1.Duel.eChaseEnemy HellSlasher = Rebirth1.Duel.eChaseEnemy.z006003;
		public const Rebirth1.Duel.eChaseEnemy Kactuar = Rebirth1.Duel.eChaseEnemy.z007001;
		public const Rebirth1.Duel.eChaseEnemy Kactaar = Rebirth1.Duel.eChaseEnemy.z007002;
		public const Rebirth1.Duel.eChaseEnemy DorkyFace = Rebirth1.Duel.eChaseEnemy.z008001;
		public const Rebirth1.Duel.eChaseEnemy Nightmare = Rebirth1.Duel.eChaseEnemy.z008002;
		public const Rebirth1.Duel.eChaseEnemy Sentry = Rebirth1.Duel.eChaseEnemy.z009001;
		public const Rebirth1.Duel.eChaseEnemy Corporal = Rebirth1.Duel.eChaseEnemy.z009002;
		public const Rebirth1.Duel.eChaseEnemy Private = Rebirth1.Duel.eChaseEnemy.z010001;
		public const Rebirth1.Duel.eChaseEnemy Sergeant = Rebirth1.Duel.eChaseEnemy.z010002;
		public kChaseEnemy()
		{
		}
	}
	public class kDuelBoss {
		/// <summary>
		/// Readable aliases for eDuelBoss values.
		/// </summary>
		public const Rebirth1.Duel.eDuelBoss ShinraSoldier = Rebirth1.Duel.eDuelBoss.e001001;
		public const Rebirth1.Duel.eDuelBoss ShinraCaptain = Rebirth1.Duel.eDuelBoss.e001002;
		public const Rebirth1.Duel.eDuelBoss WutaiSoldierJia = Rebirth1.Duel.eDuelBoss.e002001;
		public const Rebirth1.Duel.eDuelBoss WutaiStaffSergeant = Rebirth1.Duel.eDuelBoss.e002002;
		public const Rebirth1.Duel.eDuelBoss GeneralsTank = Rebirth1.Duel.eDuelBoss.e003001;
		public const Rebirth1.Duel.eDuelBoss Grosspanzer = Rebirth1.Duel.eDuelBoss.e003002;
		public const Rebirth1.Duel.eDuelBoss TouchyBomb = Rebirth1.Duel.eDuelBoss.e004001;
		public const Rebirth1.Duel.eDuelBoss Grenade = Rebirth1.Duel.eDuelBoss.e004002;
		public const Rebirth1.Duel.eDuelBoss GuardScorpion = Rebirth1.Duel.eDuelBoss.e005001;
		public const Rebirth1.Duel.eDuelBoss GuardSpider = Rebirth1.Duel.eDuelBoss.e005002;
		public const Rebirth1.Duel.eDuelBoss GuardSpider2 = Rebirth1.Duel.eDuelBoss.e005004;
		public const Rebirth1.Duel.eDuelBoss GuardianEyes = Rebirth1.Duel.eDuelBoss.e005003;
		public const Rebirth1.Duel.eDuelBoss Behemoth = Rebirth1.Duel.eDuelBoss.e006001;
		public const Rebirth1.Duel.eDuelBoss KingBehemoth = Rebirth1.Duel.eDuelBoss.e006002;
		public const Rebirth1.Duel.eDuelBoss JumboCactuar = Rebirth1.Duel.eDuelBoss.e007001;
		public const Rebirth1.Duel.eDuelBoss Ifrit = Rebirth1.Duel.eDuelBoss.e008001;
		public const Rebirth1.Duel.eDuelBoss MakoIfrit = Rebirth1.Duel.eDuelBoss.e008002;
		public const Rebirth1.Duel.eDuelBoss Bahamut = Rebirth1.Duel.eDuelBoss.e009001;
		public const Rebirth1.Duel.eDuelBoss BahamutFury = Rebirth1.Duel.eDuelBoss.e009002;
		public const Rebirth1.Duel.eDuelBoss ShinraLower = Rebirth1.Duel.eDuelBoss.e001003;
		/// <summary>
		/// Holds the same value as ShinraSoldier, so a switch cannot have both as case labels.
		/// </summary>
		public const Rebirth1.Duel.eDuelBoss ShinraSoldier00 = Rebirth1.Duel.eDuelBoss.e001001;
		public kDuelBoss()
		{
		}
	}
	public class cSupportSkillDB {
		public cSupportSkillDB()
		{
		}
	}
}
