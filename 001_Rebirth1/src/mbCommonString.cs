/*
 * Has no fields of its own, and its OnDestroy has no body.
 */
using UnityEngine;

public class mbCommonString : MonoBehaviour {

	public mbCommonString()
	{
	}

	private void OnDestroy()
	{
	}
}
