namespace Rebirth1.Model
{
	/// <summary>
	/// A materia, or a previewed materia result, that carries a materia skill effect. No member is read through this interface in the code.
	/// </summary>
	public interface IMateriaSkill
	{
	}
}
