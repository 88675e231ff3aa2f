using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief mbQTEtest
	 */
	//=========================================================================================

	public class mbQTEtest : MonoBehaviour
	{
		/// <summary>
		/// This is the same shared, default-false flag as the test main classes.
		/// </summary>
		public static bool isAvailable = false;
	}
}
