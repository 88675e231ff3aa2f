using UnityEngine;

//=========================================================================================
/*!
 *	@brief mbChaseTestMain
 */
//=========================================================================================

public class mbChaseTestMain : MonoBehaviour
{
	/// <summary>
	/// The flag is static, so every instance shares it and it lasts across scene loads. It starts
	/// false whenever scripts are loaded.
	/// </summary>
	public static bool isAvailable = false;
}

//=========================================================================================
/*!
 *	@brief mbCommonTestMain
 */
//=========================================================================================

public class mbCommonTestMain : MonoBehaviour
{
	/// <summary>
	/// This follows the same shared, default-false pattern as mbChaseTestMain.isAvailable.
	/// </summary>
	public static bool isAvailable = false;
}

//=========================================================================================
/*!
 *	@brief mbDuelTestMain
 */
//=========================================================================================

public class mbDuelTestMain : MonoBehaviour
{
	/// <summary>
	/// This is the same shared flag pattern, starting false.
	/// </summary>
	public static bool isAvailable = false;
}

//=========================================================================================
/*!
 *	@brief mbNetTestMain
 */
//=========================================================================================

public class mbNetTestMain : MonoBehaviour
{
	/// <summary>
	/// This is the same shared flag pattern, starting false.
	/// </summary>
	public static bool isAvailable = false;
}

//=========================================================================================
/*!
 *	@brief mbSysTestMain
 */
//=========================================================================================

public class mbSysTestMain : MonoBehaviour
{
	/// <summary>
	/// This is the same shared flag pattern, starting false.
	/// </summary>
	public static bool isAvailable = false;
}
