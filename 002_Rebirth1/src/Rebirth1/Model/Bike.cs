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
		#endregion


		#region PROPERTY
		/// <summary>
		/// Every property here is write-only, so other code can set bike fields but never read
		/// them.
		/// </summary>
		public string Id { set { this._Id = value; } }
		public string BikeId { set { this._BikeId = value; } }
		public string Name { set { this._Name = value; } }
		public GameEnum.Rarity Rarity { set { this._Rarity = value; } }
		public long Level { set { this._Level = value; } }
		public long LimitLevel { set { this._LimitLevel = value; } }
		public long OverLimitLevel { set { this._OverLimitLevel = value; } }
		public long Quality { set { this._Quality = value; } }
		public long HitPoint { set { this._HitPoint = value; } }
		public long Handling { set { this._Handling = value; } }
		public long Acceleration { set { this._Acceleration = value; } }
		public long Defence { set { this._Defence = value; } }
		public bool Equipped { set { this._Equipped = value; } }
		public string SkillName { set { this._SkillName = value; } }
		public string SkillDescription { set { this._SkillDescription = value; } }
		public string SkillType { set { this._SkillType = value; } }
		public long StrengthenCost { set { this._StrengthenCost = value; } }
		public long OverLimitCost { set { this._OverLimitCost = value; } }
		public long StrengthenLimit { set { this._StrengthenLimit = value; } }
		public List<CompositionMaterial> StrengthenMaterials { set { this._StrengthenMaterials = value; } }
		public List<CompositionMaterial> DecompositionMaterials { set { this._DecompositionMaterials = value; } }
		public bool IsNew { set { this._IsNew = value; } }
		public bool Protected { set { this._Protected = value; } }
		public bool EnableStrengthen { set { this._EnableStrengthen = value; } }
		/// <summary>
		/// Asset name required by the IAssetBundleIcon side of this class.
		/// </summary>
		public string AssetName { set{ this._AssetName = value; } }
		#endregion


		#region CONSTRUCTOR
		public Bike() {
		}
		#endregion


		protected override void setSchema(List<Schema> param) {
		}

		public override void deserialize(Hashtable param) {
		}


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
			public string ItemId { set { this._Id = value; } }
			public long Name { set { this._Name = value; } }
			public long Count { set { this._Count = value; } }
			public GameEnum.Rarity Rarity { set { this._Rarity = value; } }
			public string AssetName { set { this._AssetName = value; } }
			#endregion


			#region CONSTRUCTOR
			public CompositionMaterial() {
			}


			/// <summary>
			/// Second constructor that takes the fields as a string-keyed dictionary.
			/// </summary>
			public CompositionMaterial(Dictionary<string, object> data) {
			}
			#endregion
		}
	}
}
