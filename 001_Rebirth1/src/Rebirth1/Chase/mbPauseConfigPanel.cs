/*
 * Pause settings page with gyro on/off buttons, BGM, SE and voice bars, a title, a back button and
 * a sound. start and end bracket showing the page, and private helpers set it up and refresh the
 * gyro buttons.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Chase;
using Rebirth1.Common;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////

	public class mbPauseConfigPanel : MonoBehaviour
	{
		// =============================================================
		// インスペクター
		
		public GameObject m_GyroOn;
		public GameObject m_GyroOff;
		public GameObject m_BgmBar;
		public GameObject m_SeBar;
		public GameObject m_VoiceBar;
		public GameObject m_Title;
		public GameObject m_Back;
		public AudioClip m_Se;

		// =============================================================
		// メンバー

		private ePauseConfig m_Select;
		private cTextObj m_TextGen = null;
		private GameObject m_Text;

		// =============================================================
		// メソッド

		public void start()
		{
		}


		public void end()
		{
		}


		private void updateGyroButton()
		{
		}


		private void setup()
		{
		}
	}
}
