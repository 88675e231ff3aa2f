using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
	public class Material : ModelBase, IAssetBundleIcon
	{	
		private string id;
		private string materialId;
		private string name;
		private string description;
		private GameEnum.Rarity rarity;
		private GameEnum.AddEffectType effectType;
		private GameEnum.MaterialType type;
		private long effectValue;
		private long price;
		private long count;
		private bool isNew;
		private bool isAchieved;
		private string assetName;

		public Material()
		{
		}

		public string Id {
			set {
				this.id = value;
			}
		}

		public string MaterialId {
			set {
				this.materialId = value;
			}
		}

		public string Name {
			set {
				this.name = value;
			}
		}

		public string Description {
			set {
				this.description = value;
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

		public GameEnum.AddEffectType EffectType {
			set {
				this.effectType = value;
			}
		}

		/// <summary>
		/// Shares GameEnum.MaterialType with Item.Type.
		/// </summary>
		public GameEnum.MaterialType Type {
			set {
				this.type = value;
			}
		}

		public long EffectValue {
			set {
				this.effectValue = value;
			}
		}

		public long Price {
			set {
				this.price = value;
			}
		}

		public long Count {
			set {
				this.count = value;
			}
		}

		public bool IsNew {
			set {
				this.isNew = value;
			}
		}

		public bool IsAchieved {
			set {
				this.isAchieved = value;
			}
		}

		public string AssetName {
			set {
				this.assetName = value;
			}
		}
		
		protected override void setSchema(List<UnityLibs.Schema> param)
		{
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "materialId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "description"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "rarity"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "effectType"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "type"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "effectValue"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "price"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "count"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isNew"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "isAchieved"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "assetName"));
		}

		public override void deserialize(Hashtable param)
		{
			Id = Convert.ToString(param["id"]);
			MaterialId = Convert.ToString(param["materialId"]);
			Name = Convert.ToString(param["name"]);
			Description = Convert.ToString(param["description"]);
			Rarity = (GameEnum.Rarity)Convert.ToInt32(param["rarity"]);
			EffectType = (GameEnum.AddEffectType)Convert.ToInt32(param["effectType"]);
			Type = (GameEnum.MaterialType)Convert.ToInt32(param["type"]);
			EffectValue = Convert.ToInt64(param["effectValue"]);
			Price = Convert.ToInt64(param["price"]);
			Count = Convert.ToInt64(param["count"]);
			IsNew = Convert.ToBoolean(param["isNew"]);
			IsAchieved = Convert.ToBoolean(param["isAchieved"]);
			AssetName = Convert.ToString(param["assetName"]);
		}

		public override List<UnityLibs.Column> serialize()
		{
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", this.id),
				new UnityLibs.Column("materialId", this.materialId),
				new UnityLibs.Column("name", this.name),
				new UnityLibs.Column("description", this.description),
				new UnityLibs.Column("rarity", (long)this.rarity),
				new UnityLibs.Column("effectType", (long)this.effectType),
				new UnityLibs.Column("type", (long)this.type),
				new UnityLibs.Column("effectValue", this.effectValue),
				new UnityLibs.Column("price", this.price),
				new UnityLibs.Column("count", this.count),
				new UnityLibs.Column("isNew", this.isNew),
				new UnityLibs.Column("isAchieved", this.isAchieved),
				new UnityLibs.Column("assetName", this.assetName)
			};
		}

		public override string TableName { get { return "Material"; } }
	}
}
