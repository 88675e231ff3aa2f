// Stand-in for Unity's UI library (UnityEngine.UI): the game only imports the namespace, so it is empty: see README.md, "Stand-ins".
namespace UnityEngine.UI
{
	// C# has no empty namespace; this type gives the namespace its existence.
	internal static class NamespaceAnchor
	{
	}
}
