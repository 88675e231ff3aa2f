// Stand-in for CreamyNetwork: the game only imports the namespace, so it is empty: see README.md, "Stand-ins".
namespace CreamyNetwork
{
	// C# has no empty namespace; this type gives the namespace its existence.
	internal static class NamespaceAnchor
	{
	}
}
