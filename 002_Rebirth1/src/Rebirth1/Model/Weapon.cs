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
						}

						#region Public Properties
						public string ItemId {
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
						set {
								id = value;
						}
				}

				public string WeaponId {
						set {
								weaponId = value;
						}
				}

				public string Name {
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
						set {
								rarity = value;
						}
				}

				public long Level {
						set {
								level = value;
						}
				}

				public long LimitLevel {
						set {
								limitLevel = value;
						}
				}

				public long OverLimitLevel {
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
						set {
								equippedMateriaId1 = value;
						}
				}

				public string EquippedMateriaId2 {
						set {
								equippedMateriaId2 = value;
						}
				}

				public string EquippedMateriaId3 {
						set {
								equippedMateriaId3 = value;
						}
				}

				public string EquippedMateriaId4 {
						set {
								equippedMateriaId4 = value;
						}
				}

				public long MateriaPerformance1 {
						set {
								materiaPerformance1 = value;
						}
				}

				public long MateriaPerformance2 {
						set {
								materiaPerformance2 = value;
						}
				}

				public long MateriaPerformance3 {
						set {
								materiaPerformance3 = value;
						}
				}

				public long MateriaPerformance4 {
						set {
								materiaPerformance4 = value;
						}
				}

				public string MateriaAssetBundleName1 {
						set {
								materiaAssetBundleName1 = value;
						}
				}

				public string MateriaAssetBundleName2 {
						set {
								materiaAssetBundleName2 = value;
						}
				}

				public string MateriaAssetBundleName3 {
						set {
								materiaAssetBundleName3 = value;
						}
				}

				public string MateriaAssetBundleName4 {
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
						set {
								isNew = value;
						}
				}

				/// <summary>
				/// The property is Protected and the field is isProtected because protected is a C#
				/// keyword and cannot name a member without @.
				/// </summary>
				public bool Protected {
						set {
								isProtected = value;
						}
				}

				public bool EnableStrengthen {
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
						set {
								strengthenCost = value;
						}
				}

				public List<CompositionMaterial> StrengthenMaterials {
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
						set {
								weaponSkills = value;
						}
				}

				/// <summary>
				/// AssetName writes the same field as AssetBundleName, so whichever is set last is
				/// the value kept.
				/// </summary>
				public string AssetName {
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
				}

				/// <summary>
				/// Hashtable is non-generic, so each value comes back as object and must be cast to
				/// the field's type.
				/// </summary>
				public override void deserialize(Hashtable param)
				{
				}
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
				}

				public override void deserialize(Hashtable param)
				{
				}
				#endregion
		}
}
