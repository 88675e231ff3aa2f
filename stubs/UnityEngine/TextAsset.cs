// Stand-in for the Unity engine (TextAsset): see README.md, "Stand-ins".
namespace UnityEngine
{
	public class TextAsset : Object
	{
		public string text;
		public byte[] bytes;
	}
}
