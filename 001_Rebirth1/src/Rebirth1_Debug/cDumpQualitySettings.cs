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
			string[] names = QualitySettings.names;
			initList(names.Length);
			for (int i = 0; i < m_size; i++) {
				setList(i, names[i]);
			}
		}

		//-------------------------------------------------------------------------------------
		void initList( int size )
		{
			m_size = size;
			m_list = new List<string[]>();
		}

		//-------------------------------------------------------------------------------------
		void setList( int idx, string name )
		{
			// 今のレベルに印
			m_list.Add(new string[] { idx + " " + name, idx == QualitySettings.GetQualityLevel() ? "*" : "" });
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
			foreach (string[] row in m_list) {
				GUILayout.Label(row[0] + " " + row[1]);
			}
		}
	}
}
