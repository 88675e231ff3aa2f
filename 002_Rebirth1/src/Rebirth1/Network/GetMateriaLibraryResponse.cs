using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Represents a /getMateriaLibrary response.
	/// </summary>
	public class GetMateriaLibraryResponse : ResponseBase
	{
		/// <summary>
		/// Class that stores the materia library.
		/// </summary>
		public class MateriaLibrary
		{
			string materiaId;
			public string MateriaId {
				set {
					this.materiaId = value;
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
			/// Rarity and Cost are strings here, not the GameEnum.Rarity and long used elsewhere.
			/// Parse them before comparing as numbers.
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
			string cost;
			public string Cost {
				set {
					this.cost = value;
				}
			}
			/// <summary>
			/// False until set.
			/// </summary>
			bool isArchived;
			public bool IsArchived {
				set {
					this.isArchived = value;
				}
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="GetMateriaLibraryResponse+MateriaLibrary"/> class.
			/// </summary>
			public MateriaLibrary (Dictionary<string, object> dic)
			{
				bind(this, dic);
			}
		}

		/// <summary>
		/// Stays null, not empty, until a list is assigned.
		/// </summary>
		List<MateriaLibrary> materiaList;
		public List<MateriaLibrary> MateriaList {
			set {
				this.materiaList = value;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="GetMateriaLibraryResponse"/> class.
		/// </summary>
		public GetMateriaLibraryResponse()
		{
		}
		/// <summary>
		///  Response has been returned normally.
		/// </summary>
		public override void success (HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			complete(null);
		}
	}
}
