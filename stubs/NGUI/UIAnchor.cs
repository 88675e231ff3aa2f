// Stand-in for NGUI (UIAnchor): see README.md, "Stand-ins".
using UnityEngine;

// Pins its object to a side of the screen; with no screen drawn, it keeps no state.
public class UIAnchor : MonoBehaviour
{
}
