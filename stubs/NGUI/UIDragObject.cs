// Stand-in for NGUI (UIDragObject): see README.md, "Stand-ins".
using UnityEngine;

// Lets the player drag an object; the code only turns it on and off.
public class UIDragObject : MonoBehaviour
{
}
