// Stand-in for SP2D: the game only imports the namespace, so it is empty: see README.md, "Stand-ins".
namespace SP2D
{
	// C# has no empty namespace; this type gives the namespace its existence.
	internal static class NamespaceAnchor
	{
	}
}
