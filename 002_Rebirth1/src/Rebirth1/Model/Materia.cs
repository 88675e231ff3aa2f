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
			set {
				this.name = value;
			}
		}

		public GameEnum.Element Element {
			set {
				this.element = value;
			}
		}

		public long Exp {
			set {
				this.exp = value;
			}
		}

		public long NextExp {
			set {
				this.nextExp = value;
			}
		}

		public long Level {
			set {
				this.level = value;
			}
		}

		public long MaxLevel {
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
			set {
				this.rarity = value;
			}
		}

		public long EffectValue {
			set {
				this.effectValue = value;
			}
		}

		public GameEnum.MateriaEffectType EffectType {
			set {
				this.effectType = value;
			}
		}

		public long EffectDescription {
			set {
				this.effectDescription = value;
			}
		}

		public long RecoveryTime {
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
			set {
				this.isProtected = value;
			}
		}

		public bool IsEquipped {
			set {
				this.isEquipped = value;
			}
		}

		public bool IsNew {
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
			set {
				this.sellPrice = value;
			}
		}

		public long StrengthenAddExp {
			set {
				this.strengthenAddExp = value;
			}
		}

		public long StrengthenAddExpSameElement {
			set {
				this.strengthenAddExpSameElement = value;
			}
		}

		public long StrengthenCost {
			set {
				this.strengthenCost = value;
			}
		}

		public bool IsEvolve {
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
		/// This setter takes a string and CreationDate below takes a DateTime. Both write the same
		/// "CreationDate" key through setDate, so whichever is set last wins.
		/// </summary>
		public string creationDate {
			set {
				this.setDate("CreationDate", value);
			}
		}

		public DateTime CreationDate {
			set {
				this.setDate("CreationDate", value);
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
