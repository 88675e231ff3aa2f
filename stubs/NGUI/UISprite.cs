// Stand-in for NGUI (UISprite): see README.md, "Stand-ins".
using UnityEngine;

// A widget that shows one named sprite of an atlas.
public class UISprite : UIWidget
{
	public UIAtlas atlas { get; set; }

	public string spriteName { get; set; }

	public Texture mainTexture { get; set; }
}
