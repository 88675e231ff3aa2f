// Stand-in for NGUI 2 (UIDraggablePanel, the older name of the scroll view): see README.md, "Stand-ins".
using UnityEngine;

// The code only turns it on and off.
public class UIDraggablePanel : MonoBehaviour
{
}
