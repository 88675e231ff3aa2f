using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Represents a /getWeaponLibrary response.
	/// </summary>
	public class GetWeaponLibraryResponse : ResponseBase
	{
		/// <summary>
		/// The weapon library class that holds the weapon library.
		/// </summary>
		public class WeaponLibrary
		{
			string weaponId;
			public string WeaponId {
				set {
					this.weaponId = value;
				}
			}
			string name;
			public string Name {
				set {
					this.name = value;
				}
			}
			string description;
			public string Description {
				set {
					this.description = value;
				}
			}
			/// <summary>
			/// Rarity and AttackRange are strings, so numeric comparison needs parsing first. As
			/// text, "10" sorts before "9".
			/// </summary>
			string rarity;
			public string Rarity {
				set {
					this.rarity = value;
				}
			}
			string skillId;
			public string SkillId {
				set {
					this.skillId = value;
				}
			}
			string attackRange;
			public string AttackRange {
				set {
					this.attackRange = value;
				}
			}
			bool isArchived;
			public bool IsArchived {
				set {
					this.isArchived = value;
				}
			}
		}
				
		List<WeaponLibrary> weaponLibraries;
		/// <summary>
		/// The property is weaponLibraryList and the field is weaponLibraries, so binding by name
		/// uses the property's lower-case spelling.
		/// </summary>
		public List<WeaponLibrary> weaponLibraryList {
			set {
				this.weaponLibraries = value;				
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="GetWeaponLibraryResponse"/> class.
		/// </summary>
		public GetWeaponLibraryResponse ()
		{
		}
		
		/// <summary>
		/// Response has been returned normally.
		/// </summary>
		public override void success (
			HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			complete(null);
		}
	}
}
