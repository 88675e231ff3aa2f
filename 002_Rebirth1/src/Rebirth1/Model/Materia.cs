using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
	public class Materia : ModelBase, IAssetBundleIcon, IMateriaSkill
	{
		/// <summary>
		/// Reserved materia id kept as the string "0". Compare it with string equality, not as a
		/// number.
		/// </summary>
		public const string EmptyMateriaId = "0";

		private string id;
		private string userId;
		private string materiaId;
		private string name;
		private GameEnum.Element element;
		private long exp;
		private long nextExp;
		private long level;
		private long maxLevel;
		private long rank;
		private GameEnum.Rarity rarity;
		private long effectValue;
		private GameEnum.MateriaEffectType effectType;
		/// <summary>
		/// Held as a long, not as text.
		/// </summary>
		private long effectDescription;
		private long recoveryTime;
		private string assetBundleName;
		private bool isProtected;
		private bool isEquipped;
		private bool isNew;
		private bool isSell;
		private long sellPrice;
		private long strengthenAddExp;
		private long strengthenAddExpSameElement;
		private long strengthenCost;
		private bool isEvolve;
		private long evolveCost;
		private string assetName;

		public Materia()
		{
		}
		
		public string Id {
			get {
				return this.id;
			}
			set {
				this.id = value;
			}
		}

		public string UserId {
			set {
				this.userId = value;
			}
		}

		public string MateriaId {
			set {
				this.materiaId = value;
			}
		}

		public string Name {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}

		public GameEnum.Element Element {
			get {
				return this.element;
			}
			set {
				this.element = value;
			}
		}

		public long Exp {
			get {
				return this.exp;
			}
			set {
				this.exp = value;
			}
		}

		public long NextExp {
			set {
				this.nextExp = value;
			}
		}

		/// <summary>
		/// 所持数(1件のユーザーマテリアは1個)
		/// </summary>
		public long HasCount {
			get {
				return this.hasCount;
			}
			set {
				this.hasCount = value;
			}
		}
		private long hasCount = 1;

		public long Level {
			get {
				return this.level;
			}
			set {
				this.level = value;
			}
		}

		public long MaxLevel {
			get {
				return this.maxLevel;
			}
			set {
				this.maxLevel = value;
			}
		}

		public long Rank {
			set {
				this.rank = value;
			}
		}

		public GameEnum.Rarity Rarity {
			get {
				return this.rarity;
			}
			set {
				this.rarity = value;
			}
		}

		public long EffectValue {
			get {
				return this.effectValue;
			}
			set {
				this.effectValue = value;
			}
		}

		public GameEnum.MateriaEffectType EffectType {
			get {
				return this.effectType;
			}
			set {
				this.effectType = value;
			}
		}

		public long EffectDescription {
			get {
				return this.effectDescription;
			}
			set {
				this.effectDescription = value;
			}
		}

		public long RecoveryTime {
			get {
				return this.recoveryTime;
			}
			set {
				this.recoveryTime = value;
			}
		}

		public string AssetBundleName {
			set {
				this.assetBundleName = value;
			}
		}

		/// <summary>
		/// Named Protected rather than IsProtected, but it backs the isProtected field.
		/// </summary>
		public bool Protected {
			get {
				return this.isProtected;
			}
			set {
				this.isProtected = value;
			}
		}

		public bool IsEquipped {
			get {
				return this.isEquipped;
			}
			set {
				this.isEquipped = value;
			}
		}

		public bool IsNew {
			get {
				return this.isNew;
			}
			set {
				this.isNew = value;
			}
		}

		public bool IsSell {
			set {
				this.isSell = value;
			}
		}

		public long SellPrice {
			get {
				return this.sellPrice;
			}
			set {
				this.sellPrice = value;
			}
		}

		public long StrengthenAddExp {
			get {
				return this.strengthenAddExp;
			}
			set {
				this.strengthenAddExp = value;
			}
		}

		public long StrengthenAddExpSameElement {
			get {
				return this.strengthenAddExpSameElement;
			}
			set {
				this.strengthenAddExpSameElement = value;
			}
		}

		public long StrengthenCost {
			get {
				return this.strengthenCost;
			}
			set {
				this.strengthenCost = value;
			}
		}

		public bool IsEvolve {
			get {
				return this.isEvolve;
			}
			set {
				this.isEvolve = value;
			}
		}

		public long EvolveCost {
			set {
				this.evolveCost = value;
			}
		}

		public string AssetName {
			set {
				this.assetName = value;
			}
		}

		/// <summary>
		/// What kind of material the materia is; the evolve preview reads it.
		/// </summary>
		public GameEnum.MaterialType MaterialType { get; set; }

		/// <summary>
		/// This setter takes a string and CreationDate below takes a DateTime. Both write the same
		/// "CreationDate" key through setDate, so whichever is set last wins.
		/// </summary>
		public string creationDate {
			set {
				this.setDate("CreationDate", value);
			}
		}

		public DateTime CreationDate {
			get {
				return Convert.ToDateTime(getDate("CreationDate"));
			}
			set {
				this.setDate("CreationDate", value);
			}
		}
		
		protected override void setSchema(List<UnityLibs.Schema> param)
		{
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "userId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "materiaId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "element"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "exp"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "nextExp"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "level"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "maxLevel"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rank"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rarity"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "effectValue"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "effectType"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "effectDescription"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "recoveryTime"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetBundleName"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "protected"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isEquipped"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isNew"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isSell"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "sellPrice"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "strengthenAddExp"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "strengthenAddExpSameElement"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "strengthenCost"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isEvolve"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "evolveCost"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "creationDate"));
		}

		public override void deserialize(Hashtable param)
		{
			Id = Convert.ToString(param["id"]);
			UserId = Convert.ToString(param["userId"]);
			MateriaId = Convert.ToString(param["materiaId"]);
			Name = Convert.ToString(param["name"]);
			Element = (GameEnum.Element)Convert.ToInt32(param["element"]);
			Exp = Convert.ToInt64(param["exp"]);
			NextExp = Convert.ToInt64(param["nextExp"]);
			Level = Convert.ToInt64(param["level"]);
			MaxLevel = Convert.ToInt64(param["maxLevel"]);
			Rank = Convert.ToInt64(param["rank"]);
			Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
			EffectValue = Convert.ToInt64(param["effectValue"]);
			EffectType = (GameEnum.MateriaEffectType)Convert.ToInt32(param["effectType"]);
			EffectDescription = Convert.ToInt64(param["effectDescription"]);
			RecoveryTime = Convert.ToInt64(param["recoveryTime"]);
			AssetBundleName = Convert.ToString(param["assetBundleName"]);
			Protected = Convert.ToBoolean(param["protected"]);
			IsEquipped = Convert.ToBoolean(param["isEquipped"]);
			IsNew = Convert.ToBoolean(param["isNew"]);
			IsSell = Convert.ToBoolean(param["isSell"]);
			SellPrice = Convert.ToInt64(param["sellPrice"]);
			StrengthenAddExp = Convert.ToInt64(param["strengthenAddExp"]);
			StrengthenAddExpSameElement = Convert.ToInt64(param["strengthenAddExpSameElement"]);
			StrengthenCost = Convert.ToInt64(param["strengthenCost"]);
			IsEvolve = Convert.ToBoolean(param["isEvolve"]);
			EvolveCost = Convert.ToInt64(param["evolveCost"]);
			AssetName = Convert.ToString(param["assetName"]);
			CreationDate = Convert.ToDateTime(param["creationDate"]);
		}

		public override List<UnityLibs.Column> serialize()
		{
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", this.id),
				new UnityLibs.Column("userId", this.userId),
				new UnityLibs.Column("materiaId", this.materiaId),
				new UnityLibs.Column("name", this.name),
				new UnityLibs.Column("element", (long)this.element),
				new UnityLibs.Column("exp", this.exp),
				new UnityLibs.Column("nextExp", this.nextExp),
				new UnityLibs.Column("level", this.level),
				new UnityLibs.Column("maxLevel", this.maxLevel),
				new UnityLibs.Column("rank", this.rank),
				new UnityLibs.Column("rarity", (long)this.rarity),
				new UnityLibs.Column("effectValue", this.effectValue),
				new UnityLibs.Column("effectType", (long)this.effectType),
				new UnityLibs.Column("effectDescription", this.effectDescription),
				new UnityLibs.Column("recoveryTime", this.recoveryTime),
				new UnityLibs.Column("assetBundleName", this.assetBundleName),
				new UnityLibs.Column("protected", this.isProtected),
				new UnityLibs.Column("isEquipped", this.isEquipped),
				new UnityLibs.Column("isNew", this.isNew),
				new UnityLibs.Column("isSell", this.isSell),
				new UnityLibs.Column("sellPrice", this.sellPrice),
				new UnityLibs.Column("strengthenAddExp", this.strengthenAddExp),
				new UnityLibs.Column("strengthenAddExpSameElement", this.strengthenAddExpSameElement),
				new UnityLibs.Column("strengthenCost", this.strengthenCost),
				new UnityLibs.Column("isEvolve", this.isEvolve),
				new UnityLibs.Column("evolveCost", this.evolveCost),
				new UnityLibs.Column("assetName", this.assetName),
				new UnityLibs.Column("creationDate", getDate("CreationDate"))
			};
		}

		public override string TableName { get { return "Materia"; } }
	}
}
