using UnityEngine;

namespace Rebirth1.Chase
{
	public class cChaseMateria0005013 : cChaseEnemy
	{
		public cChaseMateria0005013(GameObject obj) : base(obj)
		{
		}

		/// <summary>
		/// Same 10 lifetime and 2.7 wall limit as 0005011 and 0005012.
		/// </summary>
		private const float LIFE_TIME = 10;
		
		private const float WALL_LIMIT = 2.7f;
		
		/// <summary>
		/// Static, so one prefab is shared by every instance of this class.
		/// </summary>
		private static UnityEngine.GameObject m_BulletOrg = null;
		
		private static bool m_Loaded = false;
		
		private cChaseAudioClip m_AudioClip;
		
		public static void preload()
		{
		}
		
		public static void unload()
		{
		}
		
		public override void UpdateEnemy(float px, float pz)
		{
		}
	}
}
