// Stand-in for the Unity engine (Font, TextMesh): see README.md, "Stand-ins".
namespace UnityEngine
{
	public class Font : Object
	{
	}

	// Keeps its text; nothing is drawn.
	public class TextMesh : Component
	{
		public string text { get; set; }
	}
}
