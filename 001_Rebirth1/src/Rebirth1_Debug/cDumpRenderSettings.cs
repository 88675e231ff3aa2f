using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpRenderSettings
	 */
	//=========================================================================================

	public class cDumpRenderSettings : cDumpSettingsBase
	{
		//-------------------------------------------------------------------------------------
		List<string[]>	m_list;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpRenderSettings()
		{
			m_list = new List<string[]>();
			m_list.Add(new string[] { "fog", RenderSettings.fog.ToString() });
			m_list.Add(new string[] { "fogMode", RenderSettings.fogMode.ToString() });
			m_list.Add(new string[] { "fogColor", RenderSettings.fogColor.ToString() });
			m_list.Add(new string[] { "fogDensity", RenderSettings.fogDensity.ToString() });
			m_list.Add(new string[] { "fogStartDistance", RenderSettings.fogStartDistance.ToString() });
			m_list.Add(new string[] { "fogEndDistance", RenderSettings.fogEndDistance.ToString() });
			m_list.Add(new string[] { "ambientLight", RenderSettings.ambientLight.ToString() });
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
