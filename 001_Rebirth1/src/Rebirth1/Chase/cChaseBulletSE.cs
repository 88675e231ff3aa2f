namespace Rebirth1.Chase
{
	/// <summary>
	/// This type adds no fields or assets of its own; it only overrides UpdateEnemy.
	/// </summary>
	public class cChaseBulletSE : cChaseEnemy
	{
		public cChaseBulletSE(UnityEngine.GameObject obj) : base(obj)
		{
		}

		public override void UpdateEnemy(float px, float pz)
        {
        }
	}
}
