/*
 * Holds the window's part objects, assigned in the inspector, for other code to reach.
 */
using UnityEngine;


using Rebirth1.GM;
using Rebirth1.Common;

public class mbCommonWindow2 : MonoBehaviour
{
	public GameObject[] 	m_parts = null;


	/*--------------------------------------*/
	/* コンストラクタ                       */
	/*--------------------------------------*/
	public mbCommonWindow2() {
	}
}
