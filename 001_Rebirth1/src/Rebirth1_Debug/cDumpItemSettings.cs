using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpItemSettings
	 */
	//=========================================================================================

	public class cDumpItemSettings : cDumpSettingsBase
	{
		//-------------------------------------------------------------------------------------
		bool		m_End;
		/// <summary>
		/// Only label and button styles are kept here. This screen has no text area or toggle
		/// styles.
		/// </summary>
		GUIStyle	m_StyleLabel;
		GUIStyle	m_StyleButton;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpItemSettings()
		{
		}

		//-------------------------------------------------------------------------------------
		void changeSkin()
		{
		}

		//-------------------------------------------------------------------------------------
		void returnSkin()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
		}
	}
}
