using System;
using System.Collections.Generic;
using System.Collections;
using UnityLibs;


namespace Rebirth1.Model
{
	/// <summary>
	/// Bike model. It also serves as an asset-bundle icon source and a bike-skill source.
	/// </summary>
	public class Bike
		: ModelBase
		, IAssetBundleIcon
		, IBikeSkill
	{
		#region CONSTANT VARIABLE
		/// <summary>
		/// Fixed at 5 and private, so other classes can't read it.
		/// </summary>
		private const int Material_Count = 5;
		#endregion


		#region MEMBER VARIABLE
		/// <summary>
		/// Id and BikeId are separate string fields, each with its own setter.
		/// </summary>
		private string							_Id;
		private string							_BikeId;
		private string							_Name;
		/// <summary>
		/// Rarity uses the same GameEnum.Rarity type as CompositionMaterial.
		/// </summary>
		private GameEnum.Rarity					_Rarity;
		private long							_Level;
		private long							_LimitLevel;
		private long							_OverLimitLevel;
		private long							_Quality;
		private long							_HitPoint;
		private long							_Handling;
		private long							_Acceleration;
		private long							_Defence;
		private bool							_Equipped;
		private string							_SkillName;
		private string							_SkillDescription;
		private string							_SkillType;
		private long							_StrengthenCost;
		private long							_OverLimitCost;
		private long							_StrengthenLimit;
		/// <summary>
		/// Strengthen and decomposition materials are kept in two separate lists of the same nested
		/// type.
		/// </summary>
		private List<CompositionMaterial>		_StrengthenMaterials;
		private List<CompositionMaterial>		_DecompositionMaterials;
		private bool							_IsNew;
		private bool							_Protected;
		private bool							_EnableStrengthen;
		private string							_AssetName;
		/// <summary>
		/// What the bike's over-limits add to each stat, shown after the stat as "+ n".
		/// </summary>
		private long							_HitPointOverlimitAdd;
		private long							_HandlingOverlimitAdd;
		private long							_AccelerationOverlimitAdd;
		private long							_DefenceOverlimitAdd;
		#endregion


		#region PROPERTY
		/// <summary>
		/// Other code sets bike fields through these; it reads back only the ones that have a
		/// getter.
		/// </summary>
		public string Id { get { return this._Id; } set { this._Id = value; } }
		public string BikeId { get { return this._BikeId; } set { this._BikeId = value; } }
		public string Name { get { return this._Name; } set { this._Name = value; } }
		public GameEnum.Rarity Rarity { get { return this._Rarity; } set { this._Rarity = value; } }
		public long Level { get { return this._Level; } set { this._Level = value; } }
		public long LimitLevel { get { return this._LimitLevel; } set { this._LimitLevel = value; } }
		public long OverLimitLevel { get { return this._OverLimitLevel; } set { this._OverLimitLevel = value; } }
		public long Quality { get { return this._Quality; } set { this._Quality = value; } }
		public long HitPoint { get { return this._HitPoint; } set { this._HitPoint = value; } }
		public long Handling { get { return this._Handling; } set { this._Handling = value; } }
		public long Acceleration { get { return this._Acceleration; } set { this._Acceleration = value; } }
		public long Defence { get { return this._Defence; } set { this._Defence = value; } }
		public bool Equipped { get { return this._Equipped; } set { this._Equipped = value; } }
		public string SkillName { get { return this._SkillName; } set { this._SkillName = value; } }
		public string SkillDescription { set { this._SkillDescription = value; } }
		public string SkillType { set { this._SkillType = value; } }
		public long StrengthenCost { get { return this._StrengthenCost; } set { this._StrengthenCost = value; } }
		public long OverLimitCost { set { this._OverLimitCost = value; } }
		public long StrengthenLimit { set { this._StrengthenLimit = value; } }
		public List<CompositionMaterial> StrengthenMaterials { set { this._StrengthenMaterials = value; } }
		public List<CompositionMaterial> DecompositionMaterials { set { this._DecompositionMaterials = value; } }
		public bool IsNew { get { return this._IsNew; } set { this._IsNew = value; } }
		public bool Protected { get { return this._Protected; } set { this._Protected = value; } }
		public bool EnableStrengthen { get { return this._EnableStrengthen; } set { this._EnableStrengthen = value; } }
		/// <summary>
		/// Asset name required by the IAssetBundleIcon side of this class.
		/// </summary>
		public string AssetName { set{ this._AssetName = value; } }
		public long HitPointOverlimitAdd { get { return this._HitPointOverlimitAdd; } set { this._HitPointOverlimitAdd = value; } }
		public long HandlingOverlimitAdd { get { return this._HandlingOverlimitAdd; } set { this._HandlingOverlimitAdd = value; } }
		public long AccelerationOverlimitAdd { get { return this._AccelerationOverlimitAdd; } set { this._AccelerationOverlimitAdd = value; } }
		public long DefenceOverlimitAdd { get { return this._DefenceOverlimitAdd; } set { this._DefenceOverlimitAdd = value; } }
		/// <summary>
		/// The bikes that can be fed into this bike's over-limit, once known; null until then.
		/// </summary>
		public List<Bike> overLimitMaterialList { get; set; }
		#endregion


		#region CONSTRUCTOR
		public Bike() {
		}
		#endregion


		/// <summary>
		/// Builds this bike's model under parent (its base object is the model's own object) and
		/// hands it to onCreated a frame later, once the model has asked for the bike. Only the
		/// in-game model exists here.
		/// </summary>
		public IEnumerator CreateModelObject(UnityEngine.Transform parent, mbCommonModel2.ModelType type, Action<mbCommonModel2> onCreated) {
			UnityEngine.GameObject modelObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<UnityEngine.GameObject>(UI_Custom_Bike_View.MODEL_PREFAB));
			modelObject.transform.parent = parent;
			mbCommonModel2 model = modelObject.GetComponent<mbCommonModel2>();
			model.modelBaseObject = modelObject;
			model.setBike(this._Id);
			yield return null;
			onCreated(model);
		}


		protected override void setSchema(List<Schema> param) {
			param.Add(new Schema(Schema.Type_String, "id", Schema.Attribute.Primary_Key));
			param.Add(new Schema(Schema.Type_String, "bikeId"));
			param.Add(new Schema(Schema.Type_String, "name"));
			param.Add(new Schema(Schema.Type_Int, "rarity"));
			param.Add(new Schema(Schema.Type_Int, "level"));
			param.Add(new Schema(Schema.Type_Int, "limitLevel"));
			param.Add(new Schema(Schema.Type_Int, "overLimitLevel"));
			param.Add(new Schema(Schema.Type_Int, "quality"));
			param.Add(new Schema(Schema.Type_Int, "hitPoint"));
			param.Add(new Schema(Schema.Type_Int, "handling"));
			param.Add(new Schema(Schema.Type_Int, "acceleration"));
			param.Add(new Schema(Schema.Type_Int, "defence"));
			param.Add(new Schema(Schema.Type_Int, "equipped"));
			param.Add(new Schema(Schema.Type_String, "skillName"));
			param.Add(new Schema(Schema.Type_String, "skillDescription"));
			param.Add(new Schema(Schema.Type_String, "skillType"));
			param.Add(new Schema(Schema.Type_Int, "strengthenCost"));
			param.Add(new Schema(Schema.Type_Int, "overLimitCost"));
			param.Add(new Schema(Schema.Type_Int, "strengthenLimit"));
			param.Add(new Schema(Schema.Type_Int, "isNew"));
			param.Add(new Schema(Schema.Type_Int, "protected"));
			param.Add(new Schema(Schema.Type_Int, "enableStrengthen"));
			param.Add(new Schema(Schema.Type_String, "assetName"));
		}

		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			BikeId = Convert.ToString(param["bikeId"]);
			Name = Convert.ToString(param["name"]);
			Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
			Level = Convert.ToInt64(param["level"]);
			LimitLevel = Convert.ToInt64(param["limitLevel"]);
			OverLimitLevel = Convert.ToInt64(param["overLimitLevel"]);
			Quality = Convert.ToInt64(param["quality"]);
			HitPoint = Convert.ToInt64(param["hitPoint"]);
			Handling = Convert.ToInt64(param["handling"]);
			Acceleration = Convert.ToInt64(param["acceleration"]);
			Defence = Convert.ToInt64(param["defence"]);
			Equipped = Convert.ToBoolean(param["equipped"]);
			SkillName = Convert.ToString(param["skillName"]);
			SkillDescription = Convert.ToString(param["skillDescription"]);
			SkillType = Convert.ToString(param["skillType"]);
			StrengthenCost = Convert.ToInt64(param["strengthenCost"]);
			OverLimitCost = Convert.ToInt64(param["overLimitCost"]);
			StrengthenLimit = Convert.ToInt64(param["strengthenLimit"]);
			StrengthenMaterials = toList(param["strengthenMaterials"], o => new CompositionMaterial((Dictionary<string, object>)o));
			DecompositionMaterials = toList(param["decompositionMaterials"], o => new CompositionMaterial((Dictionary<string, object>)o));
			IsNew = Convert.ToBoolean(param["isNew"]);
			Protected = Convert.ToBoolean(param["protected"]);
			EnableStrengthen = Convert.ToBoolean(param["enableStrengthen"]);
			AssetName = Convert.ToString(param["assetName"]);
		}

		public override List<Column> serialize() {
			return new List<Column> {
				new Column("id", this._Id),
				new Column("bikeId", this._BikeId),
				new Column("name", this._Name),
				new Column("rarity", (long)this._Rarity),
				new Column("level", this._Level),
				new Column("limitLevel", this._LimitLevel),
				new Column("overLimitLevel", this._OverLimitLevel),
				new Column("quality", this._Quality),
				new Column("hitPoint", this._HitPoint),
				new Column("handling", this._Handling),
				new Column("acceleration", this._Acceleration),
				new Column("defence", this._Defence),
				new Column("equipped", this._Equipped),
				new Column("skillName", this._SkillName),
				new Column("skillDescription", this._SkillDescription),
				new Column("skillType", this._SkillType),
				new Column("strengthenCost", this._StrengthenCost),
				new Column("overLimitCost", this._OverLimitCost),
				new Column("strengthenLimit", this._StrengthenLimit),
				new Column("isNew", this._IsNew),
				new Column("protected", this._Protected),
				new Column("enableStrengthen", this._EnableStrengthen),
				new Column("assetName", this._AssetName)
			};
		}

		public override string TableName { get { return "Bike"; } }


		/// <summary>
		/// One material entry. It can be an asset-bundle icon source by itself.
		/// </summary>
		public class CompositionMaterial
			: IAssetBundleIcon
		{
			#region MEMBER VARIABLE
			private string			_Id;
			/// <summary>
			/// Name is stored as a long here, not as a string like Bike.Name.
			/// </summary>
			private long			_Name;
			private long			_Count;
			private GameEnum.Rarity	_Rarity;
			private string			_AssetName;
			#endregion


			#region PROPERTY
			/// <summary>
			/// ItemId writes the _Id field, so a search for Id finds the field under a different
			/// property name.
			/// </summary>
			public string ItemId { get { return this._Id; } set { this._Id = value; } }
			public long Name { set { this._Name = value; } }
			public long Count { get { return this._Count; } set { this._Count = value; } }
			public GameEnum.Rarity Rarity { set { this._Rarity = value; } }
			public string AssetName { get { return this._AssetName; } set { this._AssetName = value; } }
			#endregion


			#region CONSTRUCTOR
			public CompositionMaterial() {
			}


			/// <summary>
			/// Second constructor that takes the fields as a string-keyed dictionary.
			/// </summary>
			public CompositionMaterial(Dictionary<string, object> data) {
				Hashtable param = new Hashtable(data);
				ItemId = Convert.ToString(param["itemId"]);
				Name = Convert.ToInt64(param["name"]);
				Count = Convert.ToInt64(param["count"]);
				Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
				AssetName = Convert.ToString(param["assetName"]);
			}
			#endregion
		}
	}
}
