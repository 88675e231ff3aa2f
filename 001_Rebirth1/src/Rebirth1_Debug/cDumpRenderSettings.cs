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
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
		}
	}
}
