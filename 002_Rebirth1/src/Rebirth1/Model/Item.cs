using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
	/// <summary>
	/// Item entry. id and itemId are separate strings, and Type and UseType use different enums.
	/// </summary>
	public class Item : ModelBase, IAssetBundleIcon
	{	
		private string id;
		private string itemId;
		private string name;
		private string description;
		private GameEnum.ItemUseType useType;
		private GameEnum.MaterialType type;
		private GameEnum.Rarity rarity;
		private long price;
		private long count;
		private bool isNew;
		private string assetName;

		public Item()
		{
		}

		public string Id {
			set {
				this.id = value;
			}
		}

		public string ItemId {
			set {
				this.itemId = value;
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

		public GameEnum.ItemUseType UseType {
			set {
				this.useType = value;
			}
		}

		/// <summary>
		/// Typed as GameEnum.MaterialType, the same enum Material.Type uses. UseType carries the
		/// separate GameEnum.ItemUseType.
		/// </summary>
		public GameEnum.MaterialType Type {
			set {
				this.type = value;
			}
		}

		public GameEnum.Rarity Rarity {
			set {
				this.rarity = value;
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
