// Stand-in for the Unity engine (ScriptableObject): see README.md, "Stand-ins".
namespace UnityEngine
{
	// An asset that holds data; Resources.Load gives a blank one of the asked class.
	public class ScriptableObject : Object
	{
	}
}
