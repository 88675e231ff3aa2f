// Stand-in for NGUI (UIAtlas, with the width and height of its texture): see README.md, "Stand-ins".
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	// Size of the atlas texture in pixels.
	public int width { get; set; }
	public int height { get; set; }
}
