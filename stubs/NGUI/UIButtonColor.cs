// Stand-in for NGUI (UIButtonColor): see README.md, "Stand-ins".
using UnityEngine;

// Tints a widget on hover and press; nothing is drawn, so it keeps no state of its own.
public class UIButtonColor : MonoBehaviour
{
}
