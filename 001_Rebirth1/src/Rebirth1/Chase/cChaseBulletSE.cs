namespace Rebirth1.Chase
{
	/// <summary>
	/// This type adds no fields or assets of its own; it only overrides UpdateEnemy.
	/// </summary>
	public class cChaseBulletSE : cChaseEnemy
	{
		public override void UpdateEnemy(float px, float pz)
        {
        }
	}
}
