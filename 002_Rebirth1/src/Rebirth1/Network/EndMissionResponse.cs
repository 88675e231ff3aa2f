using System;
using System.Collections.Generic;
using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Represents a /endMission response.
	/// </summary>
	public class EndMissionResponse : ResponseBase
	{
		/// <summary>
		/// Class to store data about roulette pockets.
		/// </summary>
		public class RoulettePocket
		{
			/// <summary>
			/// Values can be assigned but not read from outside the class. Until assigned, strings
			/// stay null and numbers stay zero.
			/// </summary>
			string itemId;
			public string ItemId {
				get { return this.itemId; }
				set {
					this.itemId = value;
				}
			}
			/// <summary>
			/// RoulettePocket fills both RoulettePockets and ItemBonus, so a field added here
			/// appears in both lists.
			/// </summary>
			GameEnum.Item type;
			public GameEnum.Item Type {
				get { return this.type; }
				set {
					this.type = value;
				}
			}
			long count;
			public long Count {
				get { return this.count; }
				set {
					this.count = value;
				}
			}
			GameEnum.Rarity rarity;
			public GameEnum.Rarity Rarity {
				get { return this.rarity; }
				set {
					this.rarity = value;
				}
			}
			string name;
			public string Name {
				set {
					this.name = value;
				}
			}
			long pocket;
			public long Pocket {
				get { return this.pocket; }
				set {
					this.pocket = value;
				}
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="EndMissionResponse+RoulettePocket"/> class.
			/// </summary>
			public RoulettePocket (Dictionary<string, object> dic)
			{
				bind(this, dic);
			}
		}

		/// <summary>
		/// Score class to assign to the score
		/// </summary>
		public class EvaluationParameter
		{
			/// <summary>
			/// Each entry pairs a Score with its own MaxScore for one evaluation type. TotalScore
			/// and MaxTotalScore on the response hold the overall pair.
			/// </summary>
			GameEnum.EvaluationType type;
			public GameEnum.EvaluationType Type {
				get { return this.type; }
				set {
					this.type = value;
				}
			}

			long score;
			public long Score {
				get { return this.score; }
				set {
					this.score = value;
				}
			}
			long maxScore;
			public long MaxScore {
				get { return this.maxScore; }
				set {
					this.maxScore = value;
				}
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="EndMissionResponse+EvaluationParameter"/> class.
			/// </summary>
			/// <param name='dic'>
			/// Dic.
			/// </param>
			public EvaluationParameter(Dictionary<string, object> dic)
			{
				bind(this, dic);
			}
		}

		/// <summary>
		/// Person. Enhance the growth of materia the information inserted into
		/// </summary>
		public class MateriaGrowthParameter
		{
			/// <summary>
			/// The Pre fields hold the state before the mission, and Level, Experience and
			/// NextExperience hold the state after. For example, PreLevel 3 and Level 5 is a gain
			/// of two levels.
			/// </summary>
			string id;
			public string Id {
				get { return this.id; }
				set {
					this.id = value;
				}
			}
			string materiaId;
			public string MateriaId {
				set {
					this.materiaId = value;
				}
			}
			string assetBundleName;
			public string AssetBundleName {
				set {
					this.assetBundleName = value;
				}
			}
			long preLevel;
			public long PreLevel {
				set {
					this.preLevel = value;
				}
			}
			long preExperience;
			public long PreExperience {
				set {
					this.preExperience = value;
				}
			}
			long preEffectValue;
			public long PreEffectValue {
				set {
					this.preEffectValue = value;
				}
			}	
			long level;
			public long Level {
				set {
					this.level = value;
				}
			}
			long experience;
			public long Experience {
				get { return this.experience; }
				set {
					this.experience = value;
				}
			}
			long nextExperience;
			public long NextExperience {
				get { return this.nextExperience; }
				set {
					this.nextExperience = value;
				}
			}	
			/// <summary>
			/// Entries are MateriaLevelUpHistory, not the UserLevelUpHistory held by the response's
			/// own LevelUpHistory, so the two lists cannot be swapped.
			/// </summary>
			List<MateriaLevelUpHistory> levelUpHistory;
			public List<MateriaLevelUpHistory> LevelUpHistory {
				// The list is stored by reference, so later changes to the caller's list show
				// here.
				set {
					this.levelUpHistory = value;
				}
			}	
			
			/// <summary>
			/// Initializes a new instance of the <see cref="EndMissionResponse+MateriaGrowthParameter"/> class.
			/// </summary>
			/// <param name='dic'>
			/// Dic.
			/// </param>
			public MateriaGrowthParameter (Dictionary<string, object> dic)
			{
				bind(this, dic);
			}
		}

		/// <summary>
		/// After the level grew up materia for everyone
		/// </summary>
		public class UserLevelUpHistory
		{
			/// <summary>
			/// Each entry carries a level together with the MaxGasoline and MaxFriend values that
			/// go with it.
			/// </summary>
			long level;
			public long Level {
				set {
					this.level = value;
				}
			}
			long maxGasoline;
			public long MaxGasoline {
				set {
					this.maxGasoline = value;
				}
			}
			long maxFriend;
			public long MaxFriend {
				set {
					this.maxFriend = value;
				}
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="EndMissionResponse+UserLevelUpHistory"/> class.
			/// </summary>
			/// <param name='dic'>
			/// Dic.
			/// </param>
			public UserLevelUpHistory (Dictionary<string, object> dic)
			{
				bind(this, dic);
			}
		}

		/// <summary>
		/// After the level grew up materia for materia
		/// </summary>	
		public class MateriaLevelUpHistory
		{		
			long level;
			public long Level {
				set {
					this.level = value;
				}
			}
			long effectValue;
			public long EffectValue {
				set {
					this.effectValue = value;
				}
			}	
			/// <summary>
			/// Initializes a new instance of the <see cref="EndMissionResponse+MateriaLevelUpHistory"/> class.
			/// </summary>
			/// <param name='dic'>
			/// Dic.
			/// </param>
			public MateriaLevelUpHistory (Dictionary<string, object> dic)
			{
				bind(this, dic);
			}
		}

		/// <summary>
		/// Class to store information about recommended equipment.
		/// </summary>
		public class RecommendEquipment : IAssetBundleIcon
		{
			long name;
			public long Name {
				set {
					this.name = value;
				}
			}
			GameEnum.Rarity rarity;
			public GameEnum.Rarity Rarity {
				set {
					this.rarity = value;
				}
			}
			string assetName;
			public string AssetName {
				set {
					this.assetName = value;
				}
			}
			/// <summary>
			/// Stays null, not empty, until a list is assigned.
			/// </summary>
			List<RecommendEquipmentMaterial> materials;
			public List<RecommendEquipmentMaterial> Materials {
				set {
					this.materials = value;
				}
			}
			bool isStrengthen;
			public bool IsStrengthen {
				set {
					this.isStrengthen = value;
				}
			}
			/// <summary>
			/// The explicit false is the same as the bool default, so it changes nothing.
			/// </summary>
			bool isRequireOther = false;
			public bool IsRequireOther {
				set {
					this.isRequireOther = value;
				}
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="EndMissionResponse+RecommendEquipment"/> class.
			/// </summary>
			public RecommendEquipment (Dictionary<string, object> data)
			{
				bind(this, data);
			}
		}

		/// <summary>
		/// Class to store information about recommended equipment associated material.
		/// </summary>
		public class RecommendEquipmentMaterial : IAssetBundleIcon
		{
			bool isRecommend;
			public bool IsRecommend {
				set {
					this.isRecommend = value;
				}
			}
			long count;
			public long Count {
				set {
					this.count = value;
				}
			}
			/// <summary>
			/// Count and MyCount are kept apart for the same material, for example Count 5 beside
			/// MyCount 3.
			/// </summary>
			long myCount;
			public long MyCount {
				set {
					this.myCount = value;
				}
			}
			GameEnum.Rarity rarity;
			public GameEnum.Rarity Rarity {
				set {
					this.rarity = value;
				}
			}
			string assetName;
			public string AssetName {
				set {
					this.assetName = value;
				}
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="EndMissionResponse+RecommendEquipmentMaterial"/> class.
			/// </summary>
			public RecommendEquipmentMaterial (Dictionary<string, object> data)
			{
				bind(this, data);
			}
		}

		bool isLevelUp;
		public bool IsLevelUp {
			set {
				this.isLevelUp = value;
			}
		}
		long clearRank;
		public long ClearRank {
			get { return this.clearRank; }
			set {
				this.clearRank = value;
			}
		}
		long hitPocket;
		public long HitPocket {
			get { return this.hitPocket; }
			set {
				this.hitPocket = value;
			}
		}
		List<Supporter> supporter;
		public List<Supporter> Supporter {
			set {
				this.supporter = value;
			}
		}
		/// <summary>
		/// The mission's rewards given for this clear, as the clear reward rows.
		/// </summary>
		public List<Reward> reward;
		List<Gift> rewardList;
		public List<Gift> RewardList {
			get {
				return this.rewardList;
			}
			set {
				this.rewardList = value;
			}
		}
		/// <summary>
		/// IsItemBonus is a separate flag and does not follow from whether ItemBonus has been
		/// assigned.
		/// </summary>
		List<RoulettePocket> roulettePockets;
		public List<RoulettePocket> RoulettePockets {
			get { return this.roulettePockets; }
			set {
				this.roulettePockets = value;
			}
		}
		bool isItemBonus;
		public bool IsItemBonus {
			set {
				this.isItemBonus = value;
			}
		}
		List<RoulettePocket> itemBonus;
		public List<RoulettePocket> ItemBonus {
			get { return this.itemBonus; }
			set {
				this.itemBonus = value;
			}
		}
		long missionPoint;
		public long MissionPoint {
			set {
				this.missionPoint = value;
			}
		}
		long addMissionPoint;
		public long AddMissionPoint {
			set {
				this.addMissionPoint = value;
			}
		}
		long addGil;
		public long AddGil {
			get { return this.addGil; }
			set {
				this.addGil = value;
			}
		}
		long addExperience;
		public long AddExperience {
			get { return this.addExperience; }
			set {
				this.addExperience = value;
			}
		}
		long addMateriaExperience;
		public long AddMateriaExperience {
			get { return this.addMateriaExperience; }
			set {
				this.addMateriaExperience = value;
			}
		}
		/// <summary>
		/// These hold the player's values before the mission's AddExperience gain, to set against
		/// LevelUpHistory afterwards.
		/// </summary>
		long preLevel;
		public long PreLevel {
			set {
				this.preLevel = value;
			}
		}
		long preExperience;
		public long PreExperience {
			set {
				this.preExperience = value;
			}
		}	
		long preNextExperience;
		public long PreNextExperience {
			set {
				this.preNextExperience = value;
			}
		}	
		/// <summary>
		/// Holds UserLevelUpHistory entries, unlike MateriaGrowthParameter.LevelUpHistory.
		/// </summary>
		List<UserLevelUpHistory> levelUpHistory;
		public List<UserLevelUpHistory> LevelUpHistory {
			set {
				this.levelUpHistory = value;
			}
		}
		List<MateriaGrowthParameter> materiaParams;
		public List<MateriaGrowthParameter> MateriaParams {
			get { return this.materiaParams; }
			set {
				this.materiaParams = value;
			}
		}		
		/// <summary>
		/// TotalScore and MaxTotalScore are the overall counterpart of each Score and MaxScore in
		/// ScoreDetails.
		/// </summary>
		long totalScore;
		public long TotalScore {
			get { return this.totalScore; }
			set {
				this.totalScore = value;
			}
		}		
		long maxTotalScore;
		public long MaxTotalScore {
			get { return this.maxTotalScore; }
			set {
				this.maxTotalScore = value;
			}
		}		
		List<EvaluationParameter> scoreDetails;
		public List<EvaluationParameter> ScoreDetails {
			get { return this.scoreDetails; }
			set {
				this.scoreDetails = value;
			}
		}		
		RecommendEquipment equipment;
		public RecommendEquipment Equipment {
			set {
				this.equipment = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EndMissionResponse"/> class.
		/// </summary>
		public EndMissionResponse ()
		{
		}
        
		private void createGiftData(List<string> sql, List<object> giftList)
		{
		}
		
		/// <summary>
		/// Response has been returned normally.
		/// </summary>
		public override void success (
			HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			// ミッション終了(クリア)
			ServerData.Instance.missionStart(null);
			MissionStatus.completeMission(true);

			// 同行したサポーターの状態を更新
			if (this.supporter != null) {
				foreach (var item in this.supporter) {
					ServerData.Instance.updateSupporter(item);
				}
			}

			complete(null);
		}
	}
}
