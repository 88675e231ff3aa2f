// Stand-in for NGUI (UIRect, the base of widgets and panels): see README.md, "Stand-ins".
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	// Opacity from 0 (clear) to 1 (solid).
	public abstract float alpha { get; set; }
}
