using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpQualitySettings
	 */
	//=========================================================================================

	public class cDumpQualitySettings : cDumpSettingsBase
	{
		//-------------------------------------------------------------------------------------
		List<string[]>	m_list;
		/// <summary>
		/// The row count is kept alongside m_list, which holds one string array per row.
		/// </summary>
		int				m_size;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpQualitySettings()
		{
		}

		//-------------------------------------------------------------------------------------
		void initList( int size )
		{
		}

		//-------------------------------------------------------------------------------------
		void setList( int idx, string name )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
		}
	}
}
