using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// バイクから出す衝撃の炎
	/// </summary>
	public class cChaseImpactFire : MonoBehaviour
	{
		private bool m_DyingMode = false;
		private int m_Num = 0;

		public void setDyingMode(bool val)
		{
			m_DyingMode = val;
		}

		/// <summary>
		/// num 回撃つ (dying mode なら撃ち終わりで消える)
		/// </summary>
		public void fire(int num)
		{
			m_Num = num;
		}

		void Update()
		{
			if (m_Num > 0) {
				m_Num--;
			}
			else if (m_DyingMode) {
				Destroy(this);
			}
		}
	}
}
