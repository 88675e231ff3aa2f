// Stand-in for UtilityForUnity: the game only aliases the namespace (using U = UtilityForUnity;), so it is empty.
namespace UtilityForUnity
{
	// C# has no empty namespace; this type gives the namespace its existence.
	internal static class NamespaceAnchor
	{
	}
}
