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
	}
}
