// Stand-in for the Unity engine (AudioListener): see README.md, "Stand-ins".
namespace UnityEngine
{
	// No audio: the listener keeps only its enabled flag.
	public class AudioListener : Behaviour
	{
	}
}
