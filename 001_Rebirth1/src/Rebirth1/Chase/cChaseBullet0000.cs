using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// Projectile with no preload or unload of its own, unlike the other bullet classes here.
	/// </summary>
	public class cChaseBullet0000 : cChaseEnemy
	{
		public cChaseBullet0000(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Instance fields despite the upper-case names, so each bullet holds its own copy and can
		/// change it at run time.
		/// </summary>
		private int ENERGY_PARTICLE = -1;

		private int ENERGY_NUM = -1;

		public override void UpdateEnemy(float px, float pz)
		{
		}
	}
}
