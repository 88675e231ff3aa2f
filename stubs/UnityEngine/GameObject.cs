// Stand-in for the Unity engine (GameObject): see README.md, "Stand-ins".
namespace UnityEngine
{
	public class GameObject : Object
	{
		public Transform transform { get; private set; }

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
		}
	}
}
