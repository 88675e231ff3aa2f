using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
	public class Gift  : ModelBase, IAssetBundleIcon
	{
		private string id;
		private string itemId;
		private string name;
		private GameEnum.Rarity rarity;
		private long count;
		private GameEnum.Item itemType;
		private string message;
		private bool isReceived;
		private string assetName;

		public Gift()
		{
		}

		/// <summary>
		/// Fills itself from a server dictionary as soon as it is constructed.
		/// </summary>
		public Gift(Dictionary<string, object> dic)
		{
			deserialize(dic);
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

		public GameEnum.Rarity Rarity {
			set {
				this.rarity = value;
			}
		}

		public long Count {
			set {
				this.count = value;
			}
		}

		public GameEnum.Item ItemType {
			set {
				this.itemType = value;
			}
		}

		public string Message {
			set {
				this.message = value;
			}
		}

		/// <summary>
		/// Not kept in a field. It goes to the base class through setDate under the key
		/// "LimitedTime", so that spelling must match wherever the date is read.
		/// </summary>
		public DateTime LimitedTime {
			set {
				this.setDate("LimitedTime", value);
			}
		}

		/// <summary>
		/// Stored the same way under "GetTime".
		/// </summary>
		public DateTime GetTime {
			set {
				this.setDate("GetTime", value);
			}
		}

		public bool IsReceived {
			set {
				this.isReceived = value;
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
