// Stand-in for the Unity engine (Component, Behaviour, MonoBehaviour): see README.md, "Stand-ins".
namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject != null ? gameObject.transform : null; }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}
}
