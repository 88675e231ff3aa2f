using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpStreamingAssets
	 */
	//=========================================================================================

	public class cDumpStreamingAssets : cDumpSettingsBase
	{
		//-------------------------------------------------------------------------------------
		List<string[]>		m_list;
		/// <summary>
		/// The layout options are stored in fields so OnGUI can pass the same GUILayoutOption
		/// objects on every call.
		/// </summary>
		GUILayoutOption		m_wid;
		GUILayoutOption		m_hei;
		/// <summary>
		/// This is the exit request flag for this dump screen.
		/// </summary>
		bool				m_exit;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpStreamingAssets()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
		}
	}
}
