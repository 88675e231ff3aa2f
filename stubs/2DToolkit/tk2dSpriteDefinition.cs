// Stand-in for 2D Toolkit (tk2dSpriteDefinition): see README.md, "Stand-ins".
using UnityEngine;

// One sprite of a sprite collection; without art it is blank, with a blank material.
public class tk2dSpriteDefinition
{
	public Material material = new Material();
}
