// Stand-in for HOTween: the game only imports the namespace, so it is empty: see README.md, "Stand-ins".
namespace Holoville.HOTween
{
	// C# has no empty namespace; this type gives the namespace its existence.
	internal static class NamespaceAnchor
	{
	}
}
