using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		public partial class Weapon : ModelBase, IAssetBundleIcon
		{
				#region Private
				private const int Material_Count = 5;
				private const int Skill_Count = 3;

				private string id;
				private string weaponId;
				/// <summary>
				/// name holds text, but description here and Name in CompositionMaterial and
				/// WeaponSkill are long, so they carry numbers rather than display strings.
				/// </summary>
				private string name;
				private long description;
				private GameEnum.Rarity rarity;
		
				/// <summary>
				/// Level and LimitLevel are stored as given; any bound between them has to be kept
				/// by whoever sets them.
				/// </summary>
				private long level;
				private long limitLevel;

				private long overLimitLevel;
				private long strengthenLimit;
				private long compositionCount;

				private long attackPower;
				private long attackingCount;
				private long attackingSpeed;
				private string limitBreakName;
		
				/// <summary>
				/// Three limit-break levels, numbered 1 to 3, each in its own field; there is no
				/// array, so a fourth needs a new field and property.
				/// </summary>
				private long limitBreakLevel1;
				private long limitBreakLevel2;
				private long limitBreakLevel3;
				/// <summary>
				/// Materia slots 1 to 4 are spread across parallel fields. equippedMateriaId,
				/// materiaPerformance, materiaAssetBundleName and materiaReleaseLevel with the same
				/// suffix describe the same slot, so keep all four in step when a materia moves.
				/// </summary>
				private string equippedMateriaId1;

				private string equippedMateriaId2;
				private string equippedMateriaId3;
				private string equippedMateriaId4;

				private long materiaPerformance1;

				private long materiaPerformance2;
				private long materiaPerformance3;
				private long materiaPerformance4;
				private string materiaAssetBundleName1;

				private string materiaAssetBundleName2;
				private string materiaAssetBundleName3;
				private string materiaAssetBundleName4;

				private long materiaReleaseLevel1;
				private long materiaReleaseLevel2;
				private long materiaReleaseLevel3;
				private long materiaReleaseLevel4;
				private long unlockMateriaSlotNum;

				private bool isJoin1;
				private bool isJoin2;

				private long antiEnemyCategory;
				private long antiEnemyCategoryValue;
				private long antiEnemyType;

				private string antiEnemyId;
				private long antiEnemyIdValue;

				private bool isNew;
				private bool isProtected;

				private bool enableStrengthen;
				private string assetBundleName;
				private long overLimitCost;
				private bool deleted;

				private long strengthenCost;

				/// <summary>
				/// These lists stay null until their setters run, because the constructor creates
				/// none. Check for null before iterating.
				/// </summary>
				private List<CompositionMaterial> strengthenMaterials;
				private List<CompositionMaterial> decomposeMaterials;
				private List<WeaponSkill> weaponSkills;

				#endregion

				/// <summary>
				/// One material entry with an item id and a count; both strengthenMaterials and
				/// decomposeMaterials hold these.
				/// </summary>
				public class CompositionMaterial : IAssetBundleIcon
				{
						#region Private
						private string itemId;
						private long name;
						private long count;
						private GameEnum.Rarity rarity;
						private string assetName;
						#endregion

						public CompositionMaterial()
						{
						}

						public CompositionMaterial(Dictionary<string, object> data)
						{
							Hashtable param = new Hashtable(data);
							ItemId = Convert.ToString(param["itemId"]);
							Name = Convert.ToInt64(param["name"]);
							Count = Convert.ToInt64(param["count"]);
							Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
							AssetName = Convert.ToString(param["assetName"]);
						}

						#region Public Properties
						public string ItemId {
								get {
										return itemId;
								}
								set {
										itemId = value;
								}
						}

						public long Name {
								set {
										name = value;
								}
						}

						public long Count {
								get {
										return count;
								}
								set {
										count = value;
								}
						}

						public GameEnum.Rarity Rarity {
								set {
										rarity = value;
								}
						}

						public string AssetName {
								set {
										assetName = value;
								}
						}
						#endregion
				}

				/// <summary>
				/// One skill of a weapon, held in weaponSkills. SkillValue is set directly, not
				/// computed here from BaseSkillValue and AddSkillValue.
				/// </summary>
				public class WeaponSkill : IWeaponSkill
				{
						#region Private
						private string id;
						private long name;
						private long description;
						private long type;
						private long baseSkillValue;
						private long addSkillValue;
						private long skillValue;
						/// <summary>
						/// releaseSkillLevel and isRelease are set independently; neither setter
						/// derives one from the other.
						/// </summary>
						private long releaseSkillLevel;
						private bool isRelease;
						#endregion

						public WeaponSkill()
						{
						}

						public WeaponSkill(Dictionary<string, object> data)
						{
							Hashtable param = new Hashtable(data);
							Id = Convert.ToString(param["id"]);
							Name = Convert.ToInt64(param["name"]);
							Description = Convert.ToInt64(param["description"]);
							Type = Convert.ToInt64(param["type"]);
							BaseSkillValue = Convert.ToInt64(param["baseSkillValue"]);
							AddSkillValue = Convert.ToInt64(param["addSkillValue"]);
							SkillValue = Convert.ToInt64(param["skillValue"]);
							ReleaseSkillLevel = Convert.ToInt64(param["releaseSkillLevel"]);
							IsRelease = Convert.ToBoolean(param["isRelease"]);
						}

						#region Public Properties
						public string Id {
								set {
										id = value;
								}
						}

						public long Name {
								set {
										name = value;
								}
						}

						public long Description {
								set {
										description = value;
								}
						}

						public long Type {
								set {
										type = value;
								}
						}

						public long BaseSkillValue {
								set {
										baseSkillValue = value;
								}
						}

						public long AddSkillValue {
								set {
										addSkillValue = value;
								}
						}

						public long SkillValue {
								get {
										return skillValue;
								}
								set {
										skillValue = value;
								}
						}

						public long ReleaseSkillLevel {
								set {
										releaseSkillLevel = value;
								}
						}

						public bool IsRelease {
								get {
										return isRelease;
								}
								set {
										isRelease = value;
								}
						}
						#endregion
				}

				#region Public Properties
				public Weapon() : base()
				{
				}

				public string Id {
						get {
								return id;
						}
						set {
								id = value;
						}
				}

				public string WeaponId {
						get {
								return weaponId;
						}
						set {
								weaponId = value;
						}
				}

				public string Name {
						get {
								return name;
						}
						set {
								name = value;
						}
				}

				public long Description {
						set {
								description = value;
						}
				}

				public GameEnum.Rarity Rarity {
						get {
								return rarity;
						}
						set {
								rarity = value;
						}
				}

				public long Level {
						get {
								return level;
						}
						set {
								level = value;
						}
				}

				public long LimitLevel {
						get {
								return limitLevel;
						}
						set {
								limitLevel = value;
						}
				}

				public long OverLimitLevel {
						get {
								return overLimitLevel;
						}
						set {
								overLimitLevel = value;
						}
				}

				public long StrengthenLimit {
						set {
								strengthenLimit = value;
						}
				}

				public long CompositionCount {
						set {
								compositionCount = value;
						}
				}

				public long AttackPower {
						get {
								return attackPower;
						}
						set {
								attackPower = value;
						}
				}

				public long AttackingCount {
						set {
								attackingCount = value;
						}
				}

				public long AttackingSpeed {
						get {
								return attackingSpeed;
						}
						set {
								attackingSpeed = value;
						}
				}

				public string LimitBreakName {
						set {
								limitBreakName = value;
						}
				}

				public long LimitBreakLevel1 {
						set {
								limitBreakLevel1 = value;
						}
				}

				public long LimitBreakLevel2 {
						set {
								limitBreakLevel2 = value;
						}
				}

				public long LimitBreakLevel3 {
						set {
								limitBreakLevel3 = value;
						}
				}

				public string EquippedMateriaId1 {
						get {
								return equippedMateriaId1;
						}
						set {
								equippedMateriaId1 = value;
						}
				}

				public string EquippedMateriaId2 {
						get {
								return equippedMateriaId2;
						}
						set {
								equippedMateriaId2 = value;
						}
				}

				public string EquippedMateriaId3 {
						get {
								return equippedMateriaId3;
						}
						set {
								equippedMateriaId3 = value;
						}
				}

				public string EquippedMateriaId4 {
						get {
								return equippedMateriaId4;
						}
						set {
								equippedMateriaId4 = value;
						}
				}

				public long MateriaPerformance1 {
						get {
								return materiaPerformance1;
						}
						set {
								materiaPerformance1 = value;
						}
				}

				public long MateriaPerformance2 {
						get {
								return materiaPerformance2;
						}
						set {
								materiaPerformance2 = value;
						}
				}

				public long MateriaPerformance3 {
						get {
								return materiaPerformance3;
						}
						set {
								materiaPerformance3 = value;
						}
				}

				public long MateriaPerformance4 {
						get {
								return materiaPerformance4;
						}
						set {
								materiaPerformance4 = value;
						}
				}

				public string MateriaAssetBundleName1 {
						get {
								return materiaAssetBundleName1;
						}
						set {
								materiaAssetBundleName1 = value;
						}
				}

				public string MateriaAssetBundleName2 {
						get {
								return materiaAssetBundleName2;
						}
						set {
								materiaAssetBundleName2 = value;
						}
				}

				public string MateriaAssetBundleName3 {
						get {
								return materiaAssetBundleName3;
						}
						set {
								materiaAssetBundleName3 = value;
						}
				}

				public string MateriaAssetBundleName4 {
						get {
								return materiaAssetBundleName4;
						}
						set {
								materiaAssetBundleName4 = value;
						}
				}

				public long MateriaReleaseLevel1 {
						set {
								materiaReleaseLevel1 = value;
						}
				}

				public long MateriaReleaseLevel2 {
						set {
								materiaReleaseLevel2 = value;
						}
				}

				public long MateriaReleaseLevel3 {
						set {
								materiaReleaseLevel3 = value;
						}
				}

				public long MateriaReleaseLevel4 {
						set {
								materiaReleaseLevel4 = value;
						}
				}

				public long UnlockMateriaSlotNum {
						get {
								return unlockMateriaSlotNum;
						}
						set {
								unlockMateriaSlotNum = value;
						}
				}

				public bool IsJoin1 {
						set {
								isJoin1 = value;
						}
				}

				public bool IsJoin2 {
						set {
								isJoin2 = value;
						}
				}

				public long AntiEnemyCategory {
						set {
								antiEnemyCategory = value;
						}
				}

				public long AntiEnemyCategoryValue {
						set {
								antiEnemyCategoryValue = value;
						}
				}

				public long AntiEnemyType {
						set {
								antiEnemyType = value;
						}
				}

				public string AntiEnemyId {
						set {
								antiEnemyId = value;
						}
				}

				public long AntiEnemyIdValue {
						set {
								antiEnemyIdValue = value;
						}
				}

				public DateTime AntiEnemyIdStartDate {
						set {
								antiEnemyIdStartDate = value;
						}
				}

				public DateTime AntiEnemyIdEndDate {
						set {
								antiEnemyIdEndDate = value;
						}
				}

				public bool IsNew {
						get {
								return isNew;
						}
						set {
								isNew = value;
						}
				}

				/// <summary>
				/// The property is Protected and the field is isProtected because protected is a C#
				/// keyword and cannot name a member without @.
				/// </summary>
				public bool Protected {
						get {
								return isProtected;
						}
						set {
								isProtected = value;
						}
				}

				public bool EnableStrengthen {
						get {
								return enableStrengthen;
						}
						set {
								enableStrengthen = value;
						}
				}

				public string AssetBundleName {
						set {
								assetBundleName = value;
						}
				}

				public long OverLimitCost {
						get {
								return overLimitCost;
						}
						set {
								overLimitCost = value;
						}
				}

				public bool Deleted {
						set {
								deleted = value;
						}
				}

				public long StrengthenCost {
						get {
								return strengthenCost;
						}
						set {
								strengthenCost = value;
						}
				}

				public List<CompositionMaterial> StrengthenMaterials {
						get {
								return strengthenMaterials;
						}
						set {
								strengthenMaterials = value;
						}
				}

				public List<CompositionMaterial> DecomposeMaterials {
						set {
								decomposeMaterials = value;
						}
				}

				public List<WeaponSkill> WeaponSkills {
						get {
								return weaponSkills;
						}
						set {
								weaponSkills = value;
						}
				}

				/// <summary>
				/// AssetName writes the same field as AssetBundleName, so whichever is set last is
				/// the value kept.
				/// </summary>
				public string AssetName {
						get {
								return assetBundleName;
						}
						set {
								assetBundleName = value;
						}
				}
				#endregion

				#region Public Funtion
				/// <summary>
				/// Receives a list of UnityLibs.Schema. PrimaryKey derives from Schema, so the list
				/// can hold key definitions next to column definitions.
				/// </summary>
				protected override void setSchema(List<UnityLibs.Schema> param)
				{
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "weaponId"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "description"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rarity"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "level"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "limitLevel"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "overLimitLevel"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "strengthenLimit"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "compositionCount"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "attackPower"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "attackingCount"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "attackingSpeed"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "limitBreakName"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "limitBreakLevel1"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "limitBreakLevel2"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "limitBreakLevel3"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "equippedMateriaId1"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "equippedMateriaId2"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "equippedMateriaId3"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "equippedMateriaId4"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaPerformance1"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaPerformance2"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaPerformance3"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaPerformance4"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "materiaAssetBundleName1"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "materiaAssetBundleName2"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "materiaAssetBundleName3"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "materiaAssetBundleName4"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaReleaseLevel1"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaReleaseLevel2"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaReleaseLevel3"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "materiaReleaseLevel4"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "unlockMateriaSlotNum"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isJoin1"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isJoin2"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "antiEnemyCategory"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "antiEnemyCategoryValue"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "antiEnemyType"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "antiEnemyId"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "antiEnemyIdValue"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "antiEnemyIdStartDate"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "antiEnemyIdEndDate"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isNew"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "protected"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "enableStrengthen"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "overLimitCost"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "deleted"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "strengthenCost"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
				}

				/// <summary>
				/// Hashtable is non-generic, so each value comes back as object and must be cast to
				/// the field's type.
				/// </summary>
				public override void deserialize(Hashtable param)
				{
					Id = Convert.ToString(param["id"]);
					WeaponId = Convert.ToString(param["weaponId"]);
					Name = Convert.ToString(param["name"]);
					Description = Convert.ToInt64(param["description"]);
					Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
					Level = Convert.ToInt64(param["level"]);
					LimitLevel = Convert.ToInt64(param["limitLevel"]);
					OverLimitLevel = Convert.ToInt64(param["overLimitLevel"]);
					StrengthenLimit = Convert.ToInt64(param["strengthenLimit"]);
					CompositionCount = Convert.ToInt64(param["compositionCount"]);
					AttackPower = Convert.ToInt64(param["attackPower"]);
					AttackingCount = Convert.ToInt64(param["attackingCount"]);
					AttackingSpeed = Convert.ToInt64(param["attackingSpeed"]);
					LimitBreakName = Convert.ToString(param["limitBreakName"]);
					LimitBreakLevel1 = Convert.ToInt64(param["limitBreakLevel1"]);
					LimitBreakLevel2 = Convert.ToInt64(param["limitBreakLevel2"]);
					LimitBreakLevel3 = Convert.ToInt64(param["limitBreakLevel3"]);
					EquippedMateriaId1 = Convert.ToString(param["equippedMateriaId1"]);
					EquippedMateriaId2 = Convert.ToString(param["equippedMateriaId2"]);
					EquippedMateriaId3 = Convert.ToString(param["equippedMateriaId3"]);
					EquippedMateriaId4 = Convert.ToString(param["equippedMateriaId4"]);
					MateriaPerformance1 = Convert.ToInt64(param["materiaPerformance1"]);
					MateriaPerformance2 = Convert.ToInt64(param["materiaPerformance2"]);
					MateriaPerformance3 = Convert.ToInt64(param["materiaPerformance3"]);
					MateriaPerformance4 = Convert.ToInt64(param["materiaPerformance4"]);
					MateriaAssetBundleName1 = Convert.ToString(param["materiaAssetBundleName1"]);
					MateriaAssetBundleName2 = Convert.ToString(param["materiaAssetBundleName2"]);
					MateriaAssetBundleName3 = Convert.ToString(param["materiaAssetBundleName3"]);
					MateriaAssetBundleName4 = Convert.ToString(param["materiaAssetBundleName4"]);
					MateriaReleaseLevel1 = Convert.ToInt64(param["materiaReleaseLevel1"]);
					MateriaReleaseLevel2 = Convert.ToInt64(param["materiaReleaseLevel2"]);
					MateriaReleaseLevel3 = Convert.ToInt64(param["materiaReleaseLevel3"]);
					MateriaReleaseLevel4 = Convert.ToInt64(param["materiaReleaseLevel4"]);
					UnlockMateriaSlotNum = Convert.ToInt64(param["unlockMateriaSlotNum"]);
					IsJoin1 = Convert.ToBoolean(param["isJoin1"]);
					IsJoin2 = Convert.ToBoolean(param["isJoin2"]);
					AntiEnemyCategory = Convert.ToInt64(param["antiEnemyCategory"]);
					AntiEnemyCategoryValue = Convert.ToInt64(param["antiEnemyCategoryValue"]);
					AntiEnemyType = Convert.ToInt64(param["antiEnemyType"]);
					AntiEnemyId = Convert.ToString(param["antiEnemyId"]);
					AntiEnemyIdValue = Convert.ToInt64(param["antiEnemyIdValue"]);
					AntiEnemyIdStartDate = Convert.ToDateTime(param["antiEnemyIdStartDate"]);
					AntiEnemyIdEndDate = Convert.ToDateTime(param["antiEnemyIdEndDate"]);
					IsNew = Convert.ToBoolean(param["isNew"]);
					Protected = Convert.ToBoolean(param["protected"]);
					EnableStrengthen = Convert.ToBoolean(param["enableStrengthen"]);
					OverLimitCost = Convert.ToInt64(param["overLimitCost"]);
					Deleted = Convert.ToBoolean(param["deleted"]);
					StrengthenCost = Convert.ToInt64(param["strengthenCost"]);
					StrengthenMaterials = toList(param["strengthenMaterials"], o => new CompositionMaterial((Dictionary<string, object>)o));
					DecomposeMaterials = toList(param["decomposeMaterials"], o => new CompositionMaterial((Dictionary<string, object>)o));
					WeaponSkills = toList(param["weaponSkills"], o => new WeaponSkill((Dictionary<string, object>)o));
					AssetName = Convert.ToString(param["assetName"]);
				}

				public override List<UnityLibs.Column> serialize()
				{
					return new List<UnityLibs.Column> {
						new UnityLibs.Column("id", id),
						new UnityLibs.Column("weaponId", weaponId),
						new UnityLibs.Column("name", name),
						new UnityLibs.Column("description", description),
						new UnityLibs.Column("rarity", (long)rarity),
						new UnityLibs.Column("level", level),
						new UnityLibs.Column("limitLevel", limitLevel),
						new UnityLibs.Column("overLimitLevel", overLimitLevel),
						new UnityLibs.Column("strengthenLimit", strengthenLimit),
						new UnityLibs.Column("compositionCount", compositionCount),
						new UnityLibs.Column("attackPower", attackPower),
						new UnityLibs.Column("attackingCount", attackingCount),
						new UnityLibs.Column("attackingSpeed", attackingSpeed),
						new UnityLibs.Column("limitBreakName", limitBreakName),
						new UnityLibs.Column("limitBreakLevel1", limitBreakLevel1),
						new UnityLibs.Column("limitBreakLevel2", limitBreakLevel2),
						new UnityLibs.Column("limitBreakLevel3", limitBreakLevel3),
						new UnityLibs.Column("equippedMateriaId1", equippedMateriaId1),
						new UnityLibs.Column("equippedMateriaId2", equippedMateriaId2),
						new UnityLibs.Column("equippedMateriaId3", equippedMateriaId3),
						new UnityLibs.Column("equippedMateriaId4", equippedMateriaId4),
						new UnityLibs.Column("materiaPerformance1", materiaPerformance1),
						new UnityLibs.Column("materiaPerformance2", materiaPerformance2),
						new UnityLibs.Column("materiaPerformance3", materiaPerformance3),
						new UnityLibs.Column("materiaPerformance4", materiaPerformance4),
						new UnityLibs.Column("materiaAssetBundleName1", materiaAssetBundleName1),
						new UnityLibs.Column("materiaAssetBundleName2", materiaAssetBundleName2),
						new UnityLibs.Column("materiaAssetBundleName3", materiaAssetBundleName3),
						new UnityLibs.Column("materiaAssetBundleName4", materiaAssetBundleName4),
						new UnityLibs.Column("materiaReleaseLevel1", materiaReleaseLevel1),
						new UnityLibs.Column("materiaReleaseLevel2", materiaReleaseLevel2),
						new UnityLibs.Column("materiaReleaseLevel3", materiaReleaseLevel3),
						new UnityLibs.Column("materiaReleaseLevel4", materiaReleaseLevel4),
						new UnityLibs.Column("unlockMateriaSlotNum", unlockMateriaSlotNum),
						new UnityLibs.Column("isJoin1", isJoin1),
						new UnityLibs.Column("isJoin2", isJoin2),
						new UnityLibs.Column("antiEnemyCategory", antiEnemyCategory),
						new UnityLibs.Column("antiEnemyCategoryValue", antiEnemyCategoryValue),
						new UnityLibs.Column("antiEnemyType", antiEnemyType),
						new UnityLibs.Column("antiEnemyId", antiEnemyId),
						new UnityLibs.Column("antiEnemyIdValue", antiEnemyIdValue),
						new UnityLibs.Column("antiEnemyIdStartDate", antiEnemyIdStartDate.ToString("o")),
						new UnityLibs.Column("antiEnemyIdEndDate", antiEnemyIdEndDate.ToString("o")),
						new UnityLibs.Column("isNew", isNew),
						new UnityLibs.Column("protected", isProtected),
						new UnityLibs.Column("enableStrengthen", enableStrengthen),
						new UnityLibs.Column("overLimitCost", overLimitCost),
						new UnityLibs.Column("deleted", deleted),
						new UnityLibs.Column("strengthenCost", strengthenCost),
						new UnityLibs.Column("assetName", assetBundleName)
					};
				}

				public override string TableName { get { return "Weapon"; } }
				#endregion
		}

		/// <summary>
		/// Each WeaponMateria holds one weaponId, one materiaId and one slotNumber, so a weapon
		/// with several materia needs one object per slot.
		/// </summary>
		public class WeaponMateria : ModelBase
		{
				#region Private
				private string id;
				private string weaponId;
				private string materiaId;
				private long slotNumber;
				#endregion

				#region Public Properties
				public WeaponMateria() : base()
				{
				}

				public string Id {
						set {
								id = value;
						}
				}

				public string WeaponId {
						set {
								weaponId = value;
						}
				}

				public string MateriaId {
						set {
								materiaId = value;
						}
				}

				public long SlotNumber {
						set {
								slotNumber = value;
						}
				}
				#endregion

				#region Public Funtion
				protected override void setSchema(List<UnityLibs.Schema> param)
				{
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "weaponId"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "materiaId"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "slotNumber"));
				}

				public override void deserialize(Hashtable param)
				{
					Id = Convert.ToString(param["id"]);
					WeaponId = Convert.ToString(param["weaponId"]);
					MateriaId = Convert.ToString(param["materiaId"]);
					SlotNumber = Convert.ToInt64(param["slotNumber"]);
				}

				public override List<UnityLibs.Column> serialize()
				{
					return new List<UnityLibs.Column> {
						new UnityLibs.Column("id", id),
						new UnityLibs.Column("weaponId", weaponId),
						new UnityLibs.Column("materiaId", materiaId),
						new UnityLibs.Column("slotNumber", slotNumber)
					};
				}

				public override string TableName { get { return "WeaponMateria"; } }
				#endregion
		}
}
