namespace Rebirth1.Model
{
	/// <summary>
	/// A weapon skill of an owned weapon or of a weapon recipe. No member is read through this interface in the code.
	/// </summary>
	public interface IWeaponSkill
	{
	}
}
