// Stand-in for 2D Toolkit (tk2dSpriteCollectionData): see README.md, "Stand-ins".
using UnityEngine;

// A set of sprites drawn from shared materials. The art is not here, so a collection holds one
// blank sprite.
public class tk2dSpriteCollectionData : MonoBehaviour
{
	private tk2dSpriteDefinition[] spriteDefinitions = { new tk2dSpriteDefinition() };

	// The first sprite that can be drawn; null when there is none.
	public tk2dSpriteDefinition FirstValidDefinition
	{
		get
		{
			foreach (tk2dSpriteDefinition definition in spriteDefinitions)
			{
				if (definition.material != null)
				{
					return definition;
				}
			}
			return null;
		}
	}
}
