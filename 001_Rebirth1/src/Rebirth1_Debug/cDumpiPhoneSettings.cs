using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpiPhoneSettings
	 */
	//=========================================================================================

	public class cDumpiPhoneSettings : cDumpSettingsBase
	{
		//-------------------------------------------------------------------------------------
		List<string[]>	m_list;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpiPhoneSettings()
		{
			m_list = new List<string[]>();
			m_list.Add(new string[] { "deviceModel", SystemInfo.deviceModel });
			m_list.Add(new string[] { "deviceName", SystemInfo.deviceName });
			m_list.Add(new string[] { "operatingSystem", SystemInfo.operatingSystem });
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
			foreach (string[] row in m_list) {
				GUILayout.Label(row[0] + " : " + row[1]);
			}
		}
	}
}
