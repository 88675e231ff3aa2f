using System;
using System.Collections;
using System.Collections.Generic;
namespace Rebirth1.Model
{
	/// <summary>
	/// Another player's materia. Hp, Attack, Level and SkillLevel are stored as given, with no
	/// range or sign checks.
	/// </summary>
	public class OtherUserMateria : ModelBase
	{
		private string id;
		private string userId;
		private string materiaId;
		private string name;
		private long hp;
		private long attack;
		private long level;
		private long skillLevel;
		public OtherUserMateria() {}
		public string Id { set { id = value; } }
		public string UserId { set { userId = value; } }
		public string MateriaId { set { materiaId = value; } }
		public string Name { set { name = value; } }
		public long Hp { set { hp = value; } }
		public long Attack { set { attack = value; } }
		public long Level { set { level = value; } }
		public long SkillLevel { set { skillLevel = value; } }

		protected override void setSchema(List<UnityLibs.Schema> param) {
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id", UnityLibs.Schema.Attribute.Primary_Key));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "userId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "materiaId"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "name"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "hp"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "attack"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "level"));
			param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "skillLevel"));
		}

		public override void deserialize(Hashtable param) {
			Id = Convert.ToString(param["id"]);
			UserId = Convert.ToString(param["userId"]);
			MateriaId = Convert.ToString(param["materiaId"]);
			Name = Convert.ToString(param["name"]);
			Hp = Convert.ToInt64(param["hp"]);
			Attack = Convert.ToInt64(param["attack"]);
			Level = Convert.ToInt64(param["level"]);
			SkillLevel = Convert.ToInt64(param["skillLevel"]);
		}

		public override List<UnityLibs.Column> serialize() {
			return new List<UnityLibs.Column> {
				new UnityLibs.Column("id", id),
				new UnityLibs.Column("userId", userId),
				new UnityLibs.Column("materiaId", materiaId),
				new UnityLibs.Column("name", name),
				new UnityLibs.Column("hp", hp),
				new UnityLibs.Column("attack", attack),
				new UnityLibs.Column("level", level),
				new UnityLibs.Column("skillLevel", skillLevel)
			};
		}

		public override string TableName { get { return "OtherUserMateria"; } }
	}
}
