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
		}

		public override void deserialize(Hashtable param)
		{
		}
	}
}
