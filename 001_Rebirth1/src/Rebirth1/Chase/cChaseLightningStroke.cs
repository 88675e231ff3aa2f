namespace Rebirth1.Chase
{
	using UnityEngine;

	public class cChaseLightningStroke : cChaseEnemy
	{
		public cChaseLightningStroke(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// The speed (0.8) and the wait (1.5) are fixed constants; the m_Add fields are set per
		/// instance.
		/// </summary>
		private const float BULLET_SPEED = 0.8f;
		private const float BULLET_WAIT = 1.5f;

		private static bool m_Loaded;
		public bool m_Wait;

		public float m_AddX;
		public float m_AddY;
		public float m_AddZ;

		/// <summary>
		/// Static, so one effect original serves every instance of this type.
		/// </summary>
		private static GameObject m_Eff_Thunder_Demo_00Org = null;

		public static void preload()
        {
        }

        public override void UpdateEnemy(float px, float pz)
        {
        }
	}
}
