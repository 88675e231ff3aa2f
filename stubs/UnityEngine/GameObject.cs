// Stand-in for the Unity engine (GameObject): see README.md, "Stand-ins".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		private bool m_ActiveSelf = true;

		// An asset (a prefab from Resources or an AssetBundle, or a copy being made) is in no
		// scene: it is never active, and its components get no messages.
		internal bool m_IsAsset;
		internal bool m_DontDestroyOnLoad;

		// How deep this object stands in a chain of blank placeholders (0 for any other object).
		internal int m_PlaceholderDepth;

		public Transform transform { get; private set; }

		public GameObject gameObject
		{
			get { return this; }
		}

		/// <summary>
		/// Any string is kept as a tag here, unlike Unity, which throws a UnityException when a tag
		/// that is not defined is set.
		/// </summary>
		public string tag { get; set; } = "Untagged";

		/// <summary>
		/// Any int is kept as the layer here, unlike Unity, which takes only 0 to 31 and logs an
		/// error for another value.
		/// </summary>
		public int layer { get; set; }

		public bool isStatic { get; set; }

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, false)
		{
		}

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			m_IsAsset = asset;
			transform = new Transform();
			transform.gameObject = this;
			m_Components.Add(transform);
			if (!asset)
			{
				Player.AddRoot(this);
			}
		}

		public bool activeSelf
		{
			get { return m_ActiveSelf; }
		}

		public bool activeInHierarchy
		{
			get
			{
				if (!m_ActiveSelf || m_Destroyed)
				{
					return false;
				}
				Transform parent = transform.parent;
				return parent == null ? !m_IsAsset : parent.gameObject.activeInHierarchy;
			}
		}

		public bool active
		{
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value)
			{
				return;
			}
			Player.ChangeActivation(this, () => m_ActiveSelf = value);
		}

		// The legacy shortcut properties.
		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		// Adds what [RequireComponent] asks for first, fills the scene wiring with blank
		// placeholders, then (in an active object) calls Awake and OnEnable.
		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform) || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
			{
				Debug.LogError("AddComponent: cannot add a " + componentType.Name + " to " + name);
				return null;
			}
			foreach (RequireComponent require in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(require.m_Type0) == null)
				{
					AddComponent(require.m_Type0);
				}
			}
			Component component = (Component)Activator.CreateInstance(componentType, true);
			component.gameObject = this;
			m_Components.Add(component);
			Player.FillPlaceholders(component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null && activeInHierarchy)
			{
				Player.Activate(behaviour);
			}
			return component;
		}

		/// <summary>
		/// T is not checked here: a class that no component can be gives default, and T = object
		/// gives the Transform. Unity instead throws an ArgumentException for a T that is neither a
		/// Component nor an interface.
		/// </summary>
		public T GetComponent<T>()
		{
			foreach (Component c in m_Components)
			{
				if (c is T)
				{
					return (T)(object)c;
				}
			}
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
			{
				if (type.IsInstanceOfType(c))
				{
					return c;
				}
			}
			return null;
		}

		// By the class name, with or without its namespace.
		public Component GetComponent(string type)
		{
			foreach (Component c in m_Components)
			{
				if (c.GetType().Name == type || c.GetType().FullName == type)
				{
					return c;
				}
			}
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component c in m_Components)
			{
				if (c is T)
				{
					found.Add((T)(object)c);
				}
			}
			return found.ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentInChildren<T>(false);
		}

		// Depth first, this object included; inactive objects only when asked for.
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			foreach (GameObject go in Tree())
			{
				if (includeInactive || go.activeInHierarchy)
				{
					T found = go.GetComponent<T>();
					if (found != null)
					{
						return found;
					}
				}
			}
			return default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> found = new List<T>();
			foreach (Component c in ComponentsInChildren(typeof(T), includeInactive))
			{
				found.Add((T)(object)c);
			}
			return found.ToArray();
		}

		public Component[] GetComponentsInChildren(Type type)
		{
			return GetComponentsInChildren(type, false);
		}

		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			List<Component> found = ComponentsInChildren(type, includeInactive);
			Component[] result = typeof(Component).IsAssignableFrom(type) ? (Component[])Array.CreateInstance(type, found.Count) : new Component[found.Count];
			found.CopyTo(result);
			return result;
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				if (t.gameObject.activeInHierarchy)
				{
					T found = t.gameObject.GetComponent<T>();
					if (found != null)
					{
						return found;
					}
				}
			}
			return default(T);
		}

		private List<Component> ComponentsInChildren(Type type, bool includeInactive)
		{
			List<Component> found = new List<Component>();
			foreach (GameObject go in Tree())
			{
				if (includeInactive || go.activeInHierarchy)
				{
					foreach (Component c in go.m_Components)
					{
						if (type.IsInstanceOfType(c))
						{
							found.Add(c);
						}
					}
				}
			}
			return found;
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, object value)
		{
			SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			SendMessage(methodName, null, options);
		}

		// Calls the method of that name (public or not, with no parameter or one) on every
		// MonoBehaviour of this object; an inactive object gets no message.
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			if (activeInHierarchy)
			{
				foreach (Component c in m_Components.ToArray())
				{
					if (c is MonoBehaviour && !c.m_Destroyed && Player.Message((MonoBehaviour)c, methodName, value))
					{
						received = true;
					}
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}

		/// <summary>
		/// options is ignored here, and each object of the tree gets DontRequireReceiver, so
		/// nothing is logged when no behaviour receives the message. Unity logs an error in that
		/// case under RequireReceiver.
		/// </summary>
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			foreach (GameObject go in Tree())
			{
				go.SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
			}
		}

		// The first active object of that name; a name with '/' is a path ("/Root/Child" from a root).
		public static GameObject Find(string name)
		{
			bool rooted = name.StartsWith("/");
			string path = rooted ? name.Substring(1) : name;
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			foreach (GameObject go in Player.AllObjects())
			{
				if (go.name != first || !go.activeInHierarchy || (rooted && go.transform.parent != null))
				{
					continue;
				}
				if (slash < 0)
				{
					return go;
				}
				Transform found = go.transform.Find(path.Substring(slash + 1));
				if (found != null && found.gameObject.activeInHierarchy)
				{
					return found.gameObject;
				}
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] found = FindGameObjectsWithTag(tag);
			return found.Length > 0 ? found[0] : null;
		}

		/// <summary>
		/// A tag that is not defined gives an empty array here, and so null from
		/// FindGameObjectWithTag. Unity throws a UnityException for such a tag.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject go in Player.AllObjects())
			{
				if (go.tag == tag && go.activeInHierarchy)
				{
					found.Add(go);
				}
			}
			return found.ToArray();
		}

		// This object and its descendants, depth first.
		internal List<GameObject> Tree()
		{
			List<GameObject> list = new List<GameObject>();
			AddTree(list);
			return list;
		}

		private void AddTree(List<GameObject> list)
		{
			list.Add(this);
			foreach (Transform child in transform.m_Children.ToArray())
			{
				child.gameObject.AddTree(list);
			}
		}

		// A copy of this hierarchy, outside the scene until PlaceInScene; map takes each original
		// object and component to its copy.
		internal GameObject CloneTree(Transform parent, Dictionary<Object, Object> map)
		{
			GameObject clone = new GameObject(name, parent == null);
			clone.m_ActiveSelf = m_ActiveSelf;
			clone.tag = tag;
			clone.layer = layer;
			clone.isStatic = isStatic;
			map[this] = clone;
			map[transform] = clone.transform;
			if (parent != null)
			{
				clone.transform.Attach(parent);
			}
			clone.transform.localPosition = transform.localPosition;
			clone.transform.localRotation = transform.localRotation;
			clone.transform.localScale = transform.localScale;
			foreach (Component c in m_Components)
			{
				if (c != transform)
				{
					Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
					copy.gameObject = clone;
					clone.m_Components.Add(copy);
					map[c] = copy;
				}
			}
			foreach (Transform child in transform.m_Children)
			{
				child.gameObject.CloneTree(clone.transform, map);
			}
			return clone;
		}

		// Copies the state of each component into its copy, with references into the copied
		// hierarchy pointed at the copies. Scripts pass on what Unity serialises (public fields and
		// [SerializeField] ones); the engine's own components pass on all their state.
		internal static void CopyComponents(Dictionary<Object, Object> map)
		{
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (!(pair.Key is Component) || pair.Key is Transform)
				{
					continue;
				}
				if (pair.Key is Behaviour)
				{
					((Behaviour)pair.Value).m_Enabled = ((Behaviour)pair.Key).m_Enabled;
				}
				for (Type t = pair.Key.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (t.Assembly == typeof(GameObject).Assembly || Player.IsSerialized(f))
						{
							f.SetValue(pair.Value, CopyValue(f.GetValue(pair.Key), map, 0));
						}
					}
				}
			}
		}

		private static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
		{
			Object obj = value as Object;
			if (!ReferenceEquals(obj, null))
			{
				Object copy;
				return map.TryGetValue(obj, out copy) ? copy : obj;
			}
			if (value == null || value is string || value.GetType().IsValueType || depth > 7)
			{
				return value;
			}
			Array array = value as Array;
			if (array != null)
			{
				Array copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++)
				{
					copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
				}
				return copy;
			}
			Type type = value.GetType();
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value)
				{
					copy.Add(CopyValue(item, map, depth + 1));
				}
				return copy;
			}
			if (type.IsDefined(typeof(SerializableAttribute), false) && !type.IsGenericType && type.Assembly != typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(type) && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
			{
				object copy = Activator.CreateInstance(type, true);
				for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						f.SetValue(copy, CopyValue(f.GetValue(value), map, depth + 1));
					}
				}
				return copy;
			}
			return value;
		}

		// Brings a copy made by CloneTree into the scene as a root object.
		internal void PlaceInScene()
		{
			m_IsAsset = false;
			Player.AddRoot(this);
		}
	}
}
