using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpSystemInfo
	 */
	//=========================================================================================

	public class cDumpSystemInfo : cDumpSettingsBase
	{
		//-------------------------------------------------------------------------------------
		List<string[]>	m_list;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpSystemInfo()
		{
			m_list = new List<string[]>();
			m_list.Add(new string[] { "platform", Application.platform.ToString() });
			m_list.Add(new string[] { "screen", Screen.width + "x" + Screen.height });
			m_list.Add(new string[] { "dataPath", Application.dataPath });
			m_list.Add(new string[] { "persistentDataPath", Application.persistentDataPath });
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
