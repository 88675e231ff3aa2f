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
			m_wid = GUILayout.Width(400);
			m_hei = GUILayout.Height(24);
			m_list = new List<string[]>();
			if (System.IO.Directory.Exists(Application.streamingAssetsPath)) {
				foreach (string path in System.IO.Directory.GetFiles(Application.streamingAssetsPath, "*", System.IO.SearchOption.AllDirectories)) {
					m_list.Add(new string[] { path.Substring(Application.streamingAssetsPath.Length), new System.IO.FileInfo(path).Length.ToString() });
				}
			}
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
			foreach (string[] row in m_list) {
				GUILayout.BeginHorizontal();
				GUILayout.Label(row[0], m_wid, m_hei);
				GUILayout.Label(row[1], m_hei);
				GUILayout.EndHorizontal();
			}
		}
	}
}
