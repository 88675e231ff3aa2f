// Stand-in for NGUI (UICamera, the event system of the UI): see README.md, "Stand-ins".
using UnityEngine;

public class UICamera : MonoBehaviour
{
	// The object under the pointer; null when none.
	public static GameObject hoveredObject;
}
