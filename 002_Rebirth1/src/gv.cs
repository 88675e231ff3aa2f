using UnityEngine;
using System.Security.Cryptography;
using System.Collections.Generic;
using System;
using Rebirth1.Model;
using Rebirth1.Network;
using System.Diagnostics;

public partial class gv : UniqueComponent<gv> {
	#region Member variable
	public List<OtherUser> OtherUserList;
	public GameEnum.MissionCategory SelectMissionCategory;
	public Mission MissionData;
	public Chapter SelectChapterData;
	public FeverTime MyFeverInfo;
	public EventInfo EventInfoData;
	public EventMission SelectedEventMissionData;
	public List<Gift> EventMissionRewardGift;
	public Supporter SupporterData;
	public Supporter CheckSupporterData;
	public bool IsCheckSupporterData;

	private string sessionId;
	private IViewer httpRequestLoadingViewer;
	private string sharedKey;
	private float keepAliveSecond;
	private User user;
	/// <summary>
	/// Rows of five login bonus entries, as built by setLoginBonus.
	/// </summary>
	private List<List<LoginBonusData>> loginBonus;
	private int loginBonusDayCount;
	private bool isBirthYearMonth;
	private bool isUsableSomeCooperation;
	private string purchaseCampaignMessageKey;
	private int purchaseAmount;
	private string supportUrl;
	private TimeNow now;
	private bool isNewUser;
	private long oneRecoverGasolineTime;
	private List<Information> informationList;
	private bool isTutorial;
	private bool tutorialEndMessage;
	private bool isChangeEquip;
	private bool isMissionFailed;
	private Weapon customSelectedWeapon;
	private Weapon strengthenWeaponResult;
	private Weapon createWeaponResult;
	private Materia customSelectedMateria;
	private Materia composedMateriaResult;
	private Materia materiaDetailData;
	private Bike customSelectedBike;
	private Bike strengthenBikeResult;
	private Bike createBikeResult;
	private Item customSelectedMaterial;
	private UnlockWeapon unlockSelectWeapon;
	private UnlockBike unlockSelectBike;
	private List<Item> decomposeMaterials;
	private PreCompositionResponse.PreWeaponValue overLimitWeaponResult;
	private PreCompositionResponse.PreBikeValue overLimitBikeResult;
	private bool isGreatSuccess;
	private List<Materia> selectMateriaList;
	private long extendWeaponGem;
	private long extendBikeGem;
	private long extendMateriaGem;
	private long extendFriendGem;
	private long extendWeaponCount;
	private long extendBikeCount;
	private long extendMateriaCount;
	private long extendFriendCount;
	private long extendWeaponLimit;
	private long extendBikeLimit;
	private long extendMateriaLimit;
	/// <summary>
	/// Gem costs for roulette, one field per numbered option, 1 to 9.
	/// </summary>
	private long rouletteUseGem1;
	private long rouletteUseGem2;
	private long rouletteUseGem3;
	private long rouletteUseGem4;
	private long rouletteUseGem5;
	private long rouletteUseGem6;
	private long rouletteUseGem7;
	private long rouletteUseGem8;
	private long rouletteUseGem9;
	private long recoverGasolineGem;
	private long beforeRecoverGasoline;
	private int feverTimeSpan;
	private bool isUseSocialPlatforms;
	private long freeJem;
	private long notFreeJem;
	private List<string> promotionCodeProductKey;
	private int eventCurrentIndex;
	private string selectedSupporterName;
	private long recoverSupporterGem;
	private long continueMissionGem;
	#endregion

	#region Method

	#region Set

	public string SessionId {
		set {
			this.sessionId=value;
		}
	}
	
	public IViewer HttpRequestLoadingViewer {
		set {
			httpRequestLoadingViewer=value;
		}
	}
	
	public string SharedKey {
		set {
			sharedKey=value;
		}
	}
	
	public float KeepAliveSecond {
		set {
			//キープアライブ送信時刻を記憶
			keepAliveSecond=value;
		}
	}
	
	public User My {
		get {
			return user;
		}
		set {
			user=value;
		}
	}
	
	public List<List<LoginBonusData>> LoginBonus {
		get {
			return loginBonus;
		}
		set {
			loginBonus=value;
		}
	}
	
	/// <summary>
	/// Groups the flat response into rows of five, in order. Only complete rows are stored, so with
	/// 12 entries two rows (10 entries) are kept and the last two are dropped. An empty response
	/// yields an empty list, not null.
	/// </summary>
	public void setLoginBonus(List<object> response) {
		List<List<LoginBonusData>> result=new List<List<LoginBonusData>>();
		
		List<LoginBonusData> list=new List<LoginBonusData>();
		
		// The foreach casts each element to Dictionary<string, object>. Any other element type
		// throws InvalidCastException before loginBonus is replaced.
		foreach(Dictionary<string, object> dic in response) {
			list.Add(new LoginBonusData(dic));
			
			if(list.Count>=5) {
				result.Add(list);
				// A fresh list starts each row, so stored rows never share an instance with the
				// row still being filled.
				list=new List<LoginBonusData>();
			}
		}
		
		loginBonus=result;
	}
	
	public int LoginBonusDayCount {
		get {
			return loginBonusDayCount;
		}
		set {
			loginBonusDayCount=value;
		}
	}
	
	public bool IsBirthYearMonth {
		get {
			return isBirthYearMonth;
		}
		set {
			isBirthYearMonth=value;
		}
	}
	
	public bool IsUsableSomeCooperation {
		set {
			isUsableSomeCooperation=value;
		}
	}
	
	public string PurchaseCampaignMessageKey {
		set {
			purchaseCampaignMessageKey=value;
		}
	}
	
	public int PurchaseAmount {
		set {
			purchaseAmount=value;
		}
	}
	
	public string SupportUrl {
		get {
			return supportUrl;
		}
		set {
			supportUrl=value;
		}
	}

	public TimeNow Now {
		set {
			now=value;
		}
	}
	
	public bool IsNewUser {
		set {
			isNewUser=value;
		}
	}
	
	public long OneRecoverGasolineTime {
		set {
			oneRecoverGasolineTime=value;
		}
	}

	public List<Information> InformationList {
		set {
			informationList=value;
		}
	}
	
	public bool IsTutorial {
		set {
			isTutorial=value;
		}
	}
	
	public bool TutorialEndMessage {
		set {
			tutorialEndMessage=value;
		}
	}
	
	public bool IsChangeEquip {
		set {
			isChangeEquip=value;
		}
	}
	
	public bool IsMissionFailed {
		set {
			isMissionFailed=value;
		}
	}

	public Weapon CustomSelectedWeapon {
		get {
			return customSelectedWeapon;
		}
		set {
			customSelectedWeapon=value;
		}
	}
	
	public Weapon StrengthenWeaponResult {
		get {
			return strengthenWeaponResult;
		}
		set {
			strengthenWeaponResult=value;
		}
	}
	
	public Weapon CreateWeaponResult {
		get {
			return createWeaponResult;
		}
		set {
			createWeaponResult=value;
		}
	}
	
	public Materia CustomSelectedMateria {
		set {
			customSelectedMateria=value;
		}
	}
	
	public Materia ComposedMateriaResult {
		set {
			composedMateriaResult=value;
		}
	}
	
	public Materia MateriaDetailData {
		set {
			materiaDetailData=value;
		}
	}
	
	public Bike CustomSelectedBike {
		set {
			customSelectedBike=value;
		}
	}
	
	public Bike StrengthenBikeResult {
		set {
			strengthenBikeResult=value;
		}
	}
	
	public Bike CreateBikeResult {
		set {
			createBikeResult=value;
		}
	}
	
	public Item CustomSelectedMaterial {
		get {
			return customSelectedMaterial;
		}
		set {
			customSelectedMaterial=value;
		}
	}
	
	public UnlockWeapon UnlockSelectWeapon {
		get {
			return unlockSelectWeapon;
		}
		set {
			unlockSelectWeapon=value;
		}
	}
	
	public UnlockBike UnlockSelectBike {
		set {
			unlockSelectBike=value;
		}
	}
	
	public List<Item> DecomposeMaterials {
		get {
			return decomposeMaterials;
		}
		set {
			decomposeMaterials=value;
		}
	}

	public PreCompositionResponse.PreWeaponValue OverLimitWeaponResult {
		set {
			overLimitWeaponResult=value;
		}
	}
	
	public PreCompositionResponse.PreBikeValue OverLimitBikeResult {
		set {
			overLimitBikeResult=value;
		}
	}
	
	public bool IsGreatSuccess {
		set {
			isGreatSuccess=value;
		}
	}
	
	public List<Materia> SelectMateriaList {
		set {
			selectMateriaList=value;
		}
	}
	
	public long ExtendWeaponGem {
		set {
			extendWeaponGem=value;
		}
	}
	
	public long ExtendBikeGem {
		set {
			extendBikeGem=value;
		}
	}
	
	public long ExtendMateriaGem {
		set {
			extendMateriaGem=value;
		}
	}
	
	public long ExtendFriendGem {
		set {
			extendFriendGem=value;
		}
	}
	
	/// <summary>拡張した武器バッグの個数</summary>
	public long ExtendWeaponCount {
		set {
			extendWeaponCount=value;
		}
	}
	
	/// <summary>拡張したバイクガレージの個数</summary>
	public long ExtendBikeCount {
		set {
			extendBikeCount=value;
		}
	}
	
	/// <summary>拡張したマテリアバッグの個数</summary>
	public long ExtendMateriaCount {
		set {
			extendMateriaCount=value;
		}
	}
	
	/// <summary>拡張した仲間バッグの個数</summary>
	public long ExtendFriendCount {
		set {
			extendFriendCount=value;
		}
	}
	
	/// <summary>拡張できる武器バッグの上限</summary>
	public long ExtendWeaponLimit {
		set {
			extendWeaponLimit=value;
		}
	}
	
	/// <summary>拡張できるバイクガレージの上限</summary>
	public long ExtendBikeLimit {
		set {
			extendBikeLimit=value;
		}
	}
	
	/// <summary>拡張できるマテリアバッグの上限</summary>
	public long ExtendMateriaLimit {
		set {
			extendMateriaLimit=value;
		}
	}
	
	public long RouletteUseGem1 {
		set {
			rouletteUseGem1=value;
		}
	}
	
	public long RouletteUseGem2 {
		set {
			rouletteUseGem2=value;
		}
	}
	
	public long RouletteUseGem3 {
		set {
			rouletteUseGem3=value;
		}
	}
	
	public long RouletteUseGem4 {
		set {
			rouletteUseGem4=value;
		}
	}
	
	public long RouletteUseGem5 {
		set {
			rouletteUseGem5=value;
		}
	}
	
	public long RouletteUseGem6 {
		set {
			rouletteUseGem6=value;
		}
	}
	
	public long RouletteUseGem7 {
		set {
			rouletteUseGem7=value;
		}
	}
	
	public long RouletteUseGem8 {
		set {
			rouletteUseGem8=value;
		}
	}
	
	public long RouletteUseGem9 {
		set {
			rouletteUseGem9=value;
		}
	}
	
	public long RecoverGasolineGem {
		set {
			recoverGasolineGem=value;
		}
	}
	
	public long BeforeRecoverGasoline {
		set {
			beforeRecoverGasoline=value;
		}
	}
	
	public int FeverTimeSpan {
		get {
			return feverTimeSpan;
		}
		set {
			feverTimeSpan=value;
		}
	}
	
	public bool IsUseSocialPlatforms {
		set {
			isUseSocialPlatforms=value;
		}
	}
	
	public long FreeJem {
		set {
			freeJem=value;
		}
	}
	
	public long NotFreeJem {
		set {
			notFreeJem=value;
		}
	}
	
	public List<string> PromotionCodeProductKey {
		set {
			promotionCodeProductKey=value;
		}
	}
	
	public int EventCurrentIndex {
		set {
			eventCurrentIndex=value;
		}
	}

	public string SelectedSupporterName {
		set {
			selectedSupporterName=value; 
		}
	}
	
	/// <summary>
	/// Assignments to this property are not stored.
	/// </summary>
	public TimeSpan SelectedSupporterSortieDiffSpan {
		set {
		}
	}
	
	public long RecoverSupporterGem {
		set {
			recoverSupporterGem=value;
		}
	}
	
	public long ContinueMissionGem {
		set {
			continueMissionGem=value;
		}
	}
	#endregion

	#region Get
	/// <summary>
	/// 現在のサーバー時刻 (受信したサーバー時刻 + 受信からの経過時間). サーバー時刻はUTC
	/// </summary>
	public DateTime getCurrentTimeImmediately(DateTimeKind kind) {
		DateTime current=DateTime.SpecifyKind(now.ServerTime+now.differenceTime.Elapsed, DateTimeKind.Utc);
		return kind==DateTimeKind.Local ? current.ToLocalTime() : current;
	}
	#endregion
	#endregion

	#region Inner class

	/// <summary>
	/// The player's profile. Each count/limited pair holds the current number and its cap, for
	/// example weaponCount against limitedWeaponCount.
	/// </summary>
	public class User {
		#region Member variable
		private string id;
		private string userId;
		private string name;
		private int level;
		private long exp;
		private long nextExp;
		private long materiaCount;
		private long limitedMateriaCount;
		private long friendCount;
		private long limitedFriendCount;
		private long giftCount;
		private long limitedGiftCount;
		private long weaponCount;
		private long limitedWeaponCount;
		private long bikeCount;
		private long limitedBikeCount;
		private long gasoline;
		private long maxGasoline;
		private long crystal;
		private long gil;
		private long ap;
		private long limitedAP;
		private string nationality;
		private string introduction;
		private string inviteCode;
		private string equipWeaponId;
		private string equipBikeId;
		private string equipCostumeId;
		private CostumeData costume;
		private UserIconData userIcon;
		private bool isAchievementClear;
		private long achievementClearCount;
		private TutorialData tutorial;
		#endregion
		#region Get Set
		public string Id {
			set {
				id=value;
			}
		}

		public string UserId {
			get {
				return userId;
			}
			set {
				userId=value;
			}
		}
		
		public string Name {
			get {
				return name;
			}
			set {
				name=value;	
			}
		}
		
		public int Level {
			get {
				return level;
			}
			set {
				level=value;	
			}
		}
		
		public long Exp {
			set {
				exp=value;
			}
		}
		
		public long NextExp {
			set {
				nextExp=value;	
			}
		}
		
		public long MateriaCount {
			get {
				return materiaCount;
			}
			set {
				materiaCount=value;	
			}
		}
		
		public long LimitedMateriaCount {
			get {
				return limitedMateriaCount;
			}
			set {
				limitedMateriaCount=value;	
			}
		}

		public long FriendCount {
			get {
				return friendCount;
			}
			set {
				friendCount=value;	
			}
		}
		
		public long LimitedFriendCount {
			get {
				return limitedFriendCount;
			}
			set {
				limitedFriendCount=value;	
			}
		}
		
		public long GiftCount {
			set {
				giftCount=value;	
			}
		}
		
		public long LimitedGiftCount {
			set {
				limitedGiftCount=value;	
			}
		}
		
		public long WeaponCount {
			get {
				return weaponCount;
			}
			set {
				weaponCount=value;	
			}
		}
		
		public long LimitedWeaponCount {
			get {
				return limitedWeaponCount;
			}
			set {
				limitedWeaponCount=value;	
			}
		}
		
		public long BikeCount {
			get {
				return bikeCount;
			}
			set {
				bikeCount=value;	
			}
		}
		
		public long LimitedBikeCount {
			get {
				return limitedBikeCount;
			}
			set {
				limitedBikeCount=value;	
			}
		}

		public long Gasoline {
			set {
				gasoline=value;	
			}
		}
		
		public long MaxGasoline {
			set {
				maxGasoline=value;	
			}
		}

		public long Crystal {
			get {
				return crystal;
			}
			set {
				crystal=value;	
			}
		}

		public long Gil {
			get {
				return gil;
			}
			set {
				gil=value;
			}
		}

		public long AP {
			get {
				return ap;
			}
			set {
				ap=value;	
			}
		}
		
		public long LimitedAP {
			set {
				limitedAP=value;	
			}
		}
		
		public string Nationality {
			get {
				return nationality;
			}
			set {
				nationality=value;	
			}
		}
		
		/// <summary>
		/// Assignments to this property are not stored.
		/// </summary>
		public DateTime RecoveryGasolineTime {
			set {
			}
		}
		
		public string Introduction {
			get {
				return introduction;
			}
			set {
				introduction=value;	
			}
		}

		public string InviteCode {
			set {
				inviteCode=value;	
			}
		}

		public string EquipWeaponId {
			get {
				return equipWeaponId;
			}
			set {
				equipWeaponId=value;	
			}
		}

		public string EquipBikeId {
			get {
				return equipBikeId;
			}
			set {
				equipBikeId=value;	
			}
		}
		
		public string EquipCostumeId {
			get {
				return equipCostumeId;
			}
			set {
				equipCostumeId=value;	
			}
		}

		public CostumeData Costume {
			set {
				costume=value;
			}
		}

		public UserIconData UserIcon {
			get {
				return userIcon;
			}
			set {
				userIcon=value;	
			}
		}

		public bool IsAchievementClear {
			set {
				isAchievementClear=value;	
			}
		}

		public long AchievementClearCount {
			set {
				achievementClearCount=value;
			}
		}
		
		public TutorialData Tutorial {
			set {
				tutorial=value;	
			}
		}
		#endregion

		#region Internal Class
		#region CostumeData
		public class CostumeData {
			#region Member variable
			private string id;
			private string name;
			#endregion

			#region Constructor
			/// <summary>
			/// The list needs at least two elements. A null element becomes an empty string through
			/// the concatenation rather than throwing.
			/// </summary>
			public CostumeData(List<object> list) {
				id=list[0]+"";
				name=list[1]+"";
			}
			#endregion

			#region Get Set
			public string Id {
				set {
					id=value;
				}
			}
			
			public string Name {
				set {
					name=value;	
				}
			}
			#endregion
		}
		#endregion

		#region UserIcon
		public class UserIconData : IAssetBundleIcon {
			#region Member variable
			private string id;
			private string name;
			private string assetName;
			#endregion

			#region Constructor
			/// <summary>
			/// Index 2 is skipped, so the list must have at least four elements for assetName to be
			/// read from index 3.
			/// </summary>
			public UserIconData(List<object> list) {
				id=list[0]+"";
				name=list[1]+"";

				assetName=list[3]+"";
			}
			#endregion

			#region Get Set
			public string Id {
				get {
					return id;
				}
				set {
					id=value;
				}
			}
			
			public string Name {
				set {
					name=value;	
				}
			}
			#endregion

			#region IAssetBundleIcon
			public string AssetName {
				get {
					return assetName;
				}
				set {
					assetName=value;	
				}
			}
			#endregion
		}
		#endregion
		
		#region TutorialData
		/// <summary>
		/// Tutorial progress. The IsShow flags come from the server, while the IsShowed flags start
		/// false and are only changed through their setters.
		/// </summary>
		public class TutorialData {
			#region Member variable
			/// <summary>強制チュートリアルなら true</summary>
			private bool isForce;

			/// <summary>強制チュートリアルの進行状況</summary>
			private GameEnum.TutorialForceProgress forceProgress;

			/// <summary>上限超過メッセージ表示フラグ</summary>
			private bool isShowMateriaOverLimit;

			/// <summary>ミッション失敗アドバイス表示フラグ</summary>
			private bool isShowMissionFailedAdvice;
			
			/// <summary>兵装作成メッセージ表示フラグ</summary>
			private bool isShowWeaponCreate;

			/// <summary>上限超過メッセージ表示状況</summary>
			private bool isShowedMateriaOverLimit;
			
			/// <summary>ミッション失敗アドバイス表示状況</summary>
			private bool isShowedMissionFailedAdvice;
			
			/// <summary>兵装作成メッセージ表示状況</summary>
			private bool isShowedWeaponCreate;
			#endregion

			#region Constructor
			/// <summary>
			/// Leaves every flag false and forceProgress at the enum's zero value.
			/// </summary>
			public TutorialData() {
			}

			/// <summary>
			/// Reads positions 0 to 4 only, so the three IsShowed flags stay false after
			/// construction. Convert.ToBoolean accepts only "True" or "False", in any case. "1",
			/// "0" or a null element, which becomes an empty string, throws FormatException.
			/// </summary>
			public TutorialData(List<object> list) {
				isForce=Convert.ToBoolean(list[0]+"");
				// The enum cast does not check the value, so an unknown number is stored as is.
				forceProgress=(GameEnum.TutorialForceProgress)Convert.ToInt32(list[1]+"");
				isShowMateriaOverLimit=Convert.ToBoolean(list[2]+"");
				isShowMissionFailedAdvice=Convert.ToBoolean(list[3]+"");
				isShowWeaponCreate=Convert.ToBoolean(list[4]+"");
				
			}
			#endregion

			#region Get Set
			public bool IsForce {
				set {
					isForce=value;
				}
			}

			public GameEnum.TutorialForceProgress ForceProgress {
				set {
					forceProgress=value;	
				}
			}

			public bool IsShowMateriaOverLimit {
				set {
					isShowMateriaOverLimit=value;	
				}
			}
			
			public bool IsShowMissionFailedAdvice {
				set {
					isShowMissionFailedAdvice=value;	
				}
			}

			public bool IsShowWeaponCreate {
				set {
					isShowWeaponCreate=value;	
				}
			}

			public bool IsShowedMateriaOverLimit {
				set {
					isShowedMateriaOverLimit=value;	
				}
			}
			
			public bool IsShowedMissionFailedAdvice {
				set {
					isShowedMissionFailedAdvice=value;	
				}
			}

			public bool IsShowedWeaponCreate {
				set {
					isShowedWeaponCreate=value;	
				}
			}
			#endregion
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// One login bonus reward. setLoginBonus groups these into rows of five.
	/// </summary>
	public class LoginBonusData : IAssetBundleIcon {
		#region Member variable
		private GameEnum.Item itemType;
		private string itemId;
		private string name;
		private GameEnum.Rarity rarity;
		private long count;
		private string assetName;//バンドル名
		#endregion

		#region Constructor
		public LoginBonusData() {}

		/// <summary>
		/// Every key shown must be present, or the indexer throws KeyNotFoundException.
		/// </summary>
		public LoginBonusData(Dictionary<string, object> dic) {
			// The enum casts for itemType and rarity do not validate, so unknown numbers pass
			// through.
			itemType=(GameEnum.Item)Convert.ToInt32(dic["itemType"]+"");
			itemId=dic["itemId"]+"";
			name=dic["name"]+"";
			rarity=(GameEnum.Rarity)Convert.ToInt32(dic["rarity"]+"");
			// count is parsed as an Int64, so values above the Int32 range are accepted.
			count=Convert.ToInt64(dic["count"]+"");
			
			assetName=dic["assetName"]+"";
		}
		#endregion

		#region Get Set
		public GameEnum.Item ItemType {
			set {
				itemType=value;	
			}
		}
		
		public string ItemId {
			set {
				itemId=value;	
			}
		}
		
		public string Name {
			get {
				return name;
			}
			set {
				name=value;	
			}
		}
		
		public GameEnum.Rarity Rarity {
			get {
				return rarity;
			}
			set {
				rarity=value;	
			}
		}
		
		public long Count {
			set {
				count=value;
			}
		}
		#endregion

		#region IAssetBundleIcon
		public string AssetName {
			get {
				return assetName;
			}
			set {
				assetName=value;
			}
		}
		#endregion
	}

	/// <summary>
	/// A lighter profile of another player, built from a single response dictionary.
	/// </summary>
	public class OtherUser {
		#region Member variable
		private string userId;
		private string name;
		private int level;
		private string description;
		private UserIconData userIcon;
		/// <summary>
		/// How many friends the user can have.
		/// </summary>
		public int limit;
		#endregion

		#region Constructor
		public OtherUser() {}

		/// <summary>
		/// The server key "id" fills userId, "limit" the limit. description is not read here and
		/// stays null.
		/// </summary>
		public OtherUser(Dictionary<string, object> response) {
			userId=response["id"]+"";
			name=response["name"]+"";
			level=Convert.ToInt32(response["level"]+"");
			limit=Convert.ToInt32(response["limit"]+"");
			
			// "iconMaster" must be a List<object>. Otherwise the as-cast passes null and the icon
			// constructor throws NullReferenceException.
			userIcon=new UserIconData(response["iconMaster"] as List<object>);
		}
		#endregion

		#region Get Set
		public string UserId {
			get {
				return userId;
			}
			set {
				userId=value;
			}
		}
		
		public string Name {
			get {
				return name;
			}
			set {
				name=value;	
			}
		}
		
		public int Level {
			get {
				return level;
			}
			set {
				level=value;	
			}
		}
		
		public string Description {
			get {
				return description;
			}
			set {
				description=value;	
			}
		}
		
		/// <summary>
		/// Assignments to this property are not stored.
		/// </summary>
		public DateTime LastLogin {
			set {
			}
		}

		public UserIconData UserIcon {
			set {
				userIcon=value;	
			}
		}
		#endregion

		#region Internal Class
		#region UserIcon
		/// <summary>
		/// This type is separate from User.UserIconData. It reads only indexes 0 and 1 and has no
		/// asset name.
		/// </summary>
		public class UserIconData {
			#region Member variable
			private string id;
			private string name;
			#endregion
			
			#region Constructor
			/// <summary>
			/// The list needs at least two elements. Null elements become empty strings.
			/// </summary>
			public UserIconData(List<object> list) {
				id=list[0]+"";
				name=list[1]+"";
			}
			#endregion
			
			#region Get Set
			public string Id {
				set {
					id=value;
				}
			}
			
			public string Name {
				set {
					name=value;	
				}
			}
			#endregion
		}
		#endregion
		#endregion
	}
	
	/// <summary>
	/// Server time received as text. The stopwatch tracks the time since it was received.
	/// </summary>
	public class TimeNow {
		/// <summary>
		/// 動いている時間
		/// </summary>
		public System.Diagnostics.Stopwatch differenceTime;

		/// <summary>
		/// 受信したサーバー時刻
		/// </summary>
		private DateTime serverTime;
		
		#region Constructor
		/// <summary>
		/// Reads fixed character positions: year at 0 to 3, month at 5, day at 8, hour at 11,
		/// minute at 14 and second at 17. The string must have at least 19 characters and digits in
		/// those slots. A shorter string throws ArgumentOutOfRangeException, and non-digits throw
		/// FormatException.
		/// </summary>
		public TimeNow(string serverTime) {
			int year=Convert.ToInt32(serverTime.Substring(0, 4));
			int month=Convert.ToInt32(serverTime.Substring(5, 2));
			int day=Convert.ToInt32(serverTime.Substring(8, 2));
			int hour=Convert.ToInt32(serverTime.Substring(11, 2));
			int minutes=Convert.ToInt32(serverTime.Substring(14, 2));
			int second=Convert.ToInt32(serverTime.Substring(17, 2));
			// The DateTime is built without a kind, so it is DateTimeKind.Unspecified.
			this.ServerTime=new DateTime(year, month, day, hour, minutes, second);
		}
		#endregion
		
		#region Get Set
		public DateTime ServerTime {
			get {
				return serverTime;
			}
			set {
				serverTime=value;
				// Every assignment replaces differenceTime with a new stopwatch started at zero.
				// Code holding the previous instance keeps timing from the earlier assignment.
				// Stopwatch measures elapsed time independently of changes to the device clock.
				differenceTime=Stopwatch.StartNew();
			}
		}
		#endregion
	}
	
	/// <summary>
	/// The daily fever window. Constructing it with a response depends on gv's current time, so
	/// server time must already be set.
	/// </summary>
	public class FeverTime {
		#region Member variable
		private int friendCount;
		private int point;
		private DateTime startDate;
		#endregion
		
		#region constructor
		public FeverTime() {
		}
		
		/// <summary>
		/// Requires gv.instance to exist when this runs. "describeValue" and "days" must be
		/// List&lt;object&gt; with at least one element, because the as-cast gives null for any
		/// other type and indexing it then throws NullReferenceException.
		/// </summary>
		public FeverTime(Dictionary<string, object> response) {
			FriendCount=Convert.ToInt32((response["describeValue"] as List<object>)[0]+"");
			// point must parse as an Int32. An absent key throws KeyNotFoundException.
			Point=Convert.ToInt32(response["point"]+"");
			
			DateTime sortieDate=gv.Instance.getCurrentTimeImmediately(DateTimeKind.Utc);
			
			// The start is today's UTC date at hour dateHH, shifted by days[0] days. For example,
			// at 23:00 UTC on the 10th, with dateHH 21 and days 1, the start is 21:00 UTC on the
			// 11th. dateHH must be 0 to 23 or the DateTime constructor throws. days is parsed as a
			// double, so a fractional value shifts by part of a day.
			StartDate=new DateTime(sortieDate.Year, sortieDate.Month, sortieDate.Day, Convert.ToInt32(response["dateHH"]+""), 0, 0, DateTimeKind.Utc)
				.AddDays(Convert.ToDouble((response["days"] as List<object>)[0]+""));
		}
		#endregion
		
		#region Get Set
		public int FriendCount {
			get {
				return friendCount;
			}
			set {
				friendCount=value;	
			}
		}
		
		public int Point {
			get {
				return point;
			}
			set {
				point=value;	
			}
		}
		
		public DateTime StartDate {
			get {
				return startDate;
			}
			set {
				startDate=value;
				setFeverSpan();
			}
		}

		private TimeSpan FeverSpan {
			set {
			}
		}
		#endregion

		#region Method
		private void setFeverSpan() {
		}
		#endregion
	}
	#endregion
}
