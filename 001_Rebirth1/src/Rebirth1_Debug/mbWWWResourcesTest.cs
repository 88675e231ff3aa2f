using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief mbWWWResourcesTest
	 */
	//=========================================================================================

	public class mbWWWResourcesTest : MonoBehaviour
	{
		//-------------------------------------------------------------------------------------
		cWWWResources	m_Resources;
		/// <summary>
		/// This field is private and not serialized, despite its capitalized name.
		/// </summary>
		string[]		IconList;

		//-------------------------------------------------------------------------------------
		//!< mb awake
		void Awake()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< mb update
		void Update()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		void OnGUI()
		{
		}
	}
}
