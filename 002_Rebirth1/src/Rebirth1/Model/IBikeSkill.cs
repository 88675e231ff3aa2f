namespace Rebirth1.Model
{
	/// <summary>
	/// A bike or bike recipe that carries a bike skill (SkillName, SkillDescription, SkillType). No member is read through this interface in the code.
	/// </summary>
	public interface IBikeSkill
	{
	}
}
