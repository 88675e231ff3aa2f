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
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
		}
	}
}
