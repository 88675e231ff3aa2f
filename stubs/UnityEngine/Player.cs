// Stand-in for the Unity engine (the player loop: objects, messages, coroutines, Invoke, Destroy, levels, placeholders): see README.md, "Stand-ins".
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	// One frame: a pending level load, Start for new behaviours, FixedUpdate (as often as the
	// fixed step fits), Update, Invoke, coroutines, LateUpdate, OnGUI, WaitForEndOfFrame, Destroy.
	// The frame time is fixed (1/30 s), so a run repeats exactly.
	public static partial class Player
	{
		public const float FrameTime = 1f / 30f;

		// Where Debug.Log and the engine's own messages go.
		public static TextWriter Log { get; set; } = Console.Error;

		private static readonly List<GameObject> s_Roots = new List<GameObject>();
		private static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		private static readonly List<InvokeCall> s_Invokes = new List<InvokeCall>();
		private static readonly List<KeyValuePair<Object, double>> s_Destroys = new List<KeyValuePair<Object, double>>();
		private static readonly Dictionary<string, MethodInfo[]> s_Methods = new Dictionary<string, MethodInfo[]>();
		private static string s_PendingLevel;
		private static double s_FixedTime;

		// Counts the phases run, so that a coroutine is not resumed in the phase it yielded in.
		private static int s_Phase;

		private class InvokeCall
		{
			public MonoBehaviour target;
			public string methodName;
			public double time;
		}

		public static void Frame()
		{
			LoadPendingLevel();
			Time.NextFrame();
			Input.NextFrame();
			WWW.CompleteAll();
			foreach (MonoBehaviour b in Behaviours())
			{
				CallStart(b);
			}
			FixedUpdates();
			foreach (MonoBehaviour b in Behaviours())
			{
				if (Runs(b))
				{
					CallStart(b);
					Send(b, "Update");
				}
			}
			RunInvokes();
			ResumeCoroutines(null);
			foreach (MonoBehaviour b in Behaviours())
			{
				if (Runs(b))
				{
					Send(b, "LateUpdate");
				}
			}
			GUI.BeginFrame();
			foreach (MonoBehaviour b in Behaviours())
			{
				if (Runs(b))
				{
					Send(b, "OnGUI");
					GUI.EndBehaviour();
				}
			}
			GUI.EndFrame();
			ResumeCoroutines(typeof(WaitForEndOfFrame));
			RunDestroys();
		}

		public static void RunFrames(int count)
		{
			for (int i = 0; i < count; i++)
			{
				Frame();
			}
		}

		// Forgets every object, coroutine, timer, input and loaded asset, and starts time again.
		// The scenes registered in SceneTable stay.
		public static void Reset()
		{
			foreach (GameObject go in AllObjects())
			{
				go.m_Destroyed = true;
				foreach (Component c in go.m_Components)
				{
					c.m_Destroyed = true;
				}
			}
			s_Roots.Clear();
			s_Coroutines.Clear();
			s_Invokes.Clear();
			s_Destroys.Clear();
			s_PendingLevel = null;
			s_FixedTime = 0;
			s_Quit = false;
			Time.Reset();
			Input.Reset();
			Screen.Reset();
			Random.Reset();
			GUI.Reset();
			WWW.CompleteAll();
			Resources.Reset();
			PlayerPrefs.Reset();
			Application.loadedLevelName = "";
		}

		private static void FixedUpdates()
		{
			s_FixedTime = Math.Min(s_FixedTime + Time.deltaTime, 1.0 / 3.0);
			while (Time.fixedDeltaTime > 0f && s_FixedTime >= Time.fixedDeltaTime)
			{
				s_FixedTime -= Time.fixedDeltaTime;
				Time.inFixedTimeStep = true;
				foreach (MonoBehaviour b in Behaviours())
				{
					if (Runs(b) && b.m_Started)
					{
						Send(b, "FixedUpdate");
					}
				}
				ResumeCoroutines(typeof(WaitForFixedUpdate));
				Time.inFixedTimeStep = false;
			}
		}

		// The scene's objects, roots in the order they came, each followed by its children.
		internal static List<GameObject> AllObjects()
		{
			List<GameObject> all = new List<GameObject>();
			foreach (GameObject root in s_Roots.ToArray())
			{
				all.AddRange(root.Tree());
			}
			return all;
		}

		private static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in AllObjects())
			{
				foreach (Component c in go.m_Components)
				{
					if (c is MonoBehaviour)
					{
						list.Add((MonoBehaviour)c);
					}
				}
			}
			return list;
		}

		internal static void AddRoot(GameObject go)
		{
			s_Roots.Add(go);
		}

		internal static void RemoveRoot(GameObject go)
		{
			s_Roots.Remove(go);
		}

		private static bool Runs(MonoBehaviour b)
		{
			return !b.m_Destroyed && b.m_Awoken && b.enabled && b.gameObject.activeInHierarchy;
		}

		private static void CallStart(MonoBehaviour b)
		{
			if (!b.m_Started && Runs(b))
			{
				b.m_Started = true;
				Send(b, "Start");
			}
		}

		// Awake once, then OnEnable if the behaviour is on.
		internal static void Activate(MonoBehaviour b)
		{
			if (!b.m_Awoken)
			{
				b.m_Awoken = true;
				Send(b, "Awake");
			}
			if (b.enabled && !b.m_OnEnableCalled && !b.m_Destroyed && b.gameObject.activeInHierarchy)
			{
				b.m_OnEnableCalled = true;
				Send(b, "OnEnable");
			}
		}

		private static void Deactivate(MonoBehaviour b)
		{
			if (b.m_OnEnableCalled)
			{
				b.m_OnEnableCalled = false;
				Send(b, "OnDisable");
			}
		}

		internal static void EnabledChanged(Behaviour behaviour)
		{
			MonoBehaviour b = behaviour as MonoBehaviour;
			if (b == null || ReferenceEquals(b.gameObject, null) || !b.m_Awoken || !b.gameObject.activeInHierarchy)
			{
				return;
			}
			if (b.enabled)
			{
				Activate(b);
			}
			else
			{
				Deactivate(b);
			}
		}

		// Runs change (SetActive, a new parent, placing a copy in the scene) and then calls Awake
		// and OnEnable, or OnDisable, where objects under go became active or inactive. A
		// deactivated object's coroutines stop.
		internal static void ChangeActivation(GameObject go, Action change)
		{
			List<GameObject> tree = go.Tree();
			bool[] before = new bool[tree.Count];
			for (int i = 0; i < tree.Count; i++)
			{
				before[i] = tree[i].activeInHierarchy;
			}
			change();
			for (int i = 0; i < tree.Count; i++)
			{
				bool now = tree[i].activeInHierarchy;
				if (now == before[i])
				{
					continue;
				}
				foreach (Component c in tree[i].m_Components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b == null || b.m_Destroyed)
					{
						continue;
					}
					if (now && tree[i].activeInHierarchy)
					{
						Activate(b);
					}
					else if (!now)
					{
						Deactivate(b);
						StopCoroutines(b, r => true);
					}
				}
			}
		}

		// Calls a message on one behaviour; a message written as a coroutine is started as one.
		private static void Send(MonoBehaviour b, string message)
		{
			object result;
			Call(b, message, null, false, out result);
		}

		// Finds methodName on the behaviour's class (public or not, the most derived first) that
		// takes value (or nothing, when value is null), and calls it. False when there is none.
		internal static bool Call(MonoBehaviour target, string methodName, object value, bool routine, out object result)
		{
			return CallMethod(target, FindMethod(target.GetType(), methodName, value, false), value, routine, out result);
		}

		// SendMessage: as Call, but a null value also goes to a method with one parameter.
		internal static bool Message(MonoBehaviour target, string methodName, object value)
		{
			object result;
			return CallMethod(target, FindMethod(target.GetType(), methodName, value, true), value, false, out result);
		}

		private static bool CallMethod(MonoBehaviour target, MethodInfo method, object value, bool routine, out object result)
		{
			result = null;
			if (method == null)
			{
				return false;
			}
			ParameterInfo[] parameters = method.GetParameters();
			object[] args = null;
			if (parameters.Length == 1)
			{
				Type type = parameters[0].ParameterType;
				args = new object[] { value == null && type.IsValueType ? Activator.CreateInstance(type) : value };
			}
			try
			{
				result = method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return true;
			}
			if (!routine && result is IEnumerator)
			{
				StartCoroutine(target, (IEnumerator)result, null);
			}
			return true;
		}

		internal static bool HasMethod(MonoBehaviour target, string methodName)
		{
			return Methods(target.GetType(), methodName).Length > 0;
		}

		private static MethodInfo FindMethod(Type type, string methodName, object value, bool nullToParameter)
		{
			MethodInfo[] methods = Methods(type, methodName);
			foreach (MethodInfo m in methods)
			{
				ParameterInfo[] p = m.GetParameters();
				if (value == null ? p.Length == 0 : p.Length == 1 && p[0].ParameterType.IsInstanceOfType(value))
				{
					return m;
				}
			}
			foreach (MethodInfo m in methods)
			{
				ParameterInfo[] p = m.GetParameters();
				if (p.Length == 0 || (value == null && nullToParameter && !p[0].ParameterType.IsByRef))
				{
					return m;
				}
			}
			return null;
		}

		private static MethodInfo[] Methods(Type type, string methodName)
		{
			string key = type.AssemblyQualifiedName + ":" + methodName;
			MethodInfo[] methods;
			if (!s_Methods.TryGetValue(key, out methods))
			{
				List<MethodInfo> list = new List<MethodInfo>();
				for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name == methodName && m.GetParameters().Length <= 1 && !m.ContainsGenericParameters)
						{
							list.Add(m);
						}
					}
				}
				methods = list.ToArray();
				s_Methods[key] = methods;
			}
			return methods;
		}

		// What Unity serialises: public or [SerializeField] fields, not [NonSerialized] or
		// readonly, of a type it can keep.
		internal static bool IsSerialized(FieldInfo f)
		{
			if (f.IsStatic || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)))
			{
				return false;
			}
			return IsSerializable(f.FieldType);
		}

		private static bool IsSerializable(Type t)
		{
			if (t.IsArray)
			{
				return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType());
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				return IsSerializable(t.GetGenericArguments()[0]);
			}
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
			{
				return true;
			}
			if (t.Assembly == typeof(object).Assembly || t.IsGenericType || t.IsAbstract || t.IsInterface)
			{
				return false;
			}
			return t.IsValueType || t.IsDefined(typeof(SerializableAttribute), false);
		}

		// The scene wiring a scene would have filled in: each empty GameObject or component field
		// of a script that Unity serialises gets a blank child object named after the field (with
		// a component of the field's type). Placeholders get placeholders of their own only to a
		// depth of 2; the engine's and libraries' own components get none.
		internal static void FillPlaceholders(Component component)
		{
			GameObject owner = component.gameObject;
			if (owner.m_PlaceholderDepth >= 2)
			{
				return;
			}
			for (Type t = component.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				if (t.Assembly == typeof(Player).Assembly)
				{
					continue;
				}
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					Type type = f.FieldType;
					// Unity keeps no serialised array or list as null: one the scene left out is empty.
					bool isList = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
					if ((type.IsArray || isList) && IsSerialized(f) && ReferenceEquals(f.GetValue(component), null))
					{
						f.SetValue(component, isList ? Activator.CreateInstance(type) : Array.CreateInstance(type.GetElementType(), 0));
						continue;
					}
					bool isObject = type == typeof(GameObject) || (typeof(Component).IsAssignableFrom(type) && (!type.IsAbstract || type == typeof(Transform)));
					if (!isObject || !IsSerialized(f) || !ReferenceEquals(f.GetValue(component), null))
					{
						continue;
					}
					GameObject blank = new GameObject(f.Name, true);
					blank.m_PlaceholderDepth = owner.m_PlaceholderDepth + 1;
					Object value = blank;
					if (type == typeof(Transform))
					{
						value = blank.transform;
					}
					else if (type != typeof(GameObject))
					{
						value = blank.AddComponent(type);
					}
					f.SetValue(component, value);
					ChangeActivation(blank, () =>
					{
						blank.m_IsAsset = false;
						blank.transform.Attach(owner.transform);
					});
				}
			}
		}

		// ---- Coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null)
			{
				Debug.LogError("StartCoroutine: the routine is null");
				return null;
			}
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine(owner, routine, methodName);
			s_Coroutines.Add(c);
			Step(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
		{
			foreach (Coroutine c in s_Coroutines)
			{
				if (ReferenceEquals(c.m_Owner, owner) && match(c))
				{
					c.m_Done = true;
				}
			}
		}

		// Runs the routine to its next yield; a nested IEnumerator runs inside it.
		private static void Step(Coroutine c)
		{
			while (!c.m_Done)
			{
				if (c.m_Stack.Count == 0)
				{
					c.m_Done = true;
					return;
				}
				IEnumerator top = c.m_Stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					c.m_Done = true;
					return;
				}
				if (c.m_Done)
				{
					return;
				}
				if (!more)
				{
					c.m_Stack.Pop();
					continue;
				}
				object wait = top.Current;
				if (wait is IEnumerator)
				{
					c.m_Stack.Push((IEnumerator)wait);
					continue;
				}
				c.m_Wait = wait;
				c.m_WaitFrame = Time.frameCount;
				c.m_WaitPhase = s_Phase;
				if (wait is WaitForSeconds)
				{
					c.m_WaitUntil = Time.s_Time + ((WaitForSeconds)wait).m_Seconds;
				}
				return;
			}
		}

		// Resumes the routines waiting for this phase: null for the one after Update (a frame,
		// seconds, a WWW, an AsyncOperation or another coroutine), or the type of the wait.
		private static void ResumeCoroutines(Type phase)
		{
			s_Phase++;
			foreach (Coroutine c in s_Coroutines.ToArray())
			{
				if (c.m_Done)
				{
					continue;
				}
				if (c.m_Owner.m_Destroyed || !c.m_Owner.gameObject.activeInHierarchy)
				{
					c.m_Done = true;
					continue;
				}
				if (Ready(c, phase))
				{
					Step(c);
				}
			}
			s_Coroutines.RemoveAll(c => c.m_Done);
		}

		private static bool Ready(Coroutine c, Type phase)
		{
			object wait = c.m_Wait;
			if (wait is WaitForEndOfFrame || wait is WaitForFixedUpdate)
			{
				return phase == wait.GetType() && c.m_WaitPhase < s_Phase;
			}
			if (phase != null || c.m_WaitFrame >= Time.frameCount)
			{
				return false;
			}
			if (wait is WaitForSeconds)
			{
				return Time.s_Time >= c.m_WaitUntil;
			}
			if (wait is WWW)
			{
				return ((WWW)wait).isDone;
			}
			if (wait is AsyncOperation)
			{
				return ((AsyncOperation)wait).isDone;
			}
			if (wait is Coroutine)
			{
				return ((Coroutine)wait).m_Done;
			}
			return true;
		}

		// ---- Invoke ----

		internal static void AddInvoke(MonoBehaviour target, string methodName, float time)
		{
			InvokeCall call = new InvokeCall();
			call.target = target;
			call.methodName = methodName;
			call.time = Time.s_Time + time;
			s_Invokes.Add(call);
		}

		internal static void CancelInvoke(MonoBehaviour target, string methodName)
		{
			s_Invokes.RemoveAll(c => ReferenceEquals(c.target, target) && (methodName == null || c.methodName == methodName));
		}

		internal static bool IsInvoking(MonoBehaviour target, string methodName)
		{
			return s_Invokes.Exists(c => ReferenceEquals(c.target, target) && c.methodName == methodName);
		}

		private static void RunInvokes()
		{
			foreach (InvokeCall call in s_Invokes.ToArray())
			{
				if (call.target.m_Destroyed)
				{
					s_Invokes.Remove(call);
					continue;
				}
				if (call.time > Time.s_Time || !s_Invokes.Contains(call))
				{
					continue;
				}
				s_Invokes.Remove(call);
				object result;
				if (!Call(call.target, call.methodName, null, false, out result))
				{
					Debug.LogError("Trying to Invoke method: " + call.target.GetType().Name + "." + call.methodName + " couldn't be called.");
				}
			}
		}

		// ---- Destroy ----

		internal static void QueueDestroy(Object obj, float t)
		{
			s_Destroys.Add(new KeyValuePair<Object, double>(obj, Time.s_Time + t));
		}

		private static void RunDestroys()
		{
			for (int round = 0; round < 100; round++)
			{
				List<Object> due = new List<Object>();
				s_Destroys.RemoveAll(d =>
				{
					if (d.Value > Time.s_Time)
					{
						return false;
					}
					due.Add(d.Key);
					return true;
				});
				if (due.Count == 0)
				{
					return;
				}
				foreach (Object obj in due)
				{
					DestroyNow(obj);
				}
			}
		}

		// OnDisable and OnDestroy, then the object (with its children) leaves the scene and
		// compares equal to null.
		internal static void DestroyNow(Object obj)
		{
			if (obj.m_Destroyed)
			{
				return;
			}
			GameObject go = obj as GameObject;
			Component component = obj as Component;
			if (component is Transform)
			{
				Debug.LogError("Can't destroy Transform component of '" + component.name + "'.");
				return;
			}
			List<Component> components = new List<Component>();
			if (go != null)
			{
				List<GameObject> tree = go.Tree();
				foreach (GameObject g in tree)
				{
					components.AddRange(g.m_Components);
				}
				Ending(components);
				go.transform.Detach();
				foreach (GameObject g in tree)
				{
					g.m_Destroyed = true;
				}
			}
			else if (component != null)
			{
				components.Add(component);
				Ending(components);
				component.gameObject.m_Components.Remove(component);
			}
			obj.m_Destroyed = true;
			foreach (Component c in components)
			{
				c.m_Destroyed = true;
				if (c is MonoBehaviour)
				{
					StopCoroutines((MonoBehaviour)c, r => true);
					CancelInvoke((MonoBehaviour)c, null);
				}
			}
		}

		private static void Ending(List<Component> components)
		{
			foreach (Component c in components)
			{
				if (c is MonoBehaviour)
				{
					Deactivate((MonoBehaviour)c);
				}
			}
			foreach (Component c in components)
			{
				if (c is MonoBehaviour && ((MonoBehaviour)c).m_Awoken)
				{
					Send((MonoBehaviour)c, "OnDestroy");
				}
			}
		}

		// ---- Levels ----

		internal static void RequestLevel(string name)
		{
			s_PendingLevel = name;
		}

		// Clears the scene but for DontDestroyOnLoad objects, builds the level and then calls
		// OnLevelWasLoaded(index) on every behaviour.
		private static void LoadPendingLevel()
		{
			if (s_PendingLevel == null)
			{
				return;
			}
			string name = s_PendingLevel;
			s_PendingLevel = null;
			foreach (GameObject root in s_Roots.ToArray())
			{
				if (!root.m_DontDestroyOnLoad)
				{
					DestroyNow(root);
				}
			}
			Application.loadedLevelName = name;
			Time.s_LevelLoadTime = Time.s_Time;
			try
			{
				SceneTable.Build(name);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			int index = SceneTable.IndexOf(name);
			foreach (MonoBehaviour b in Behaviours())
			{
				if (b.m_Awoken && !b.m_Destroyed)
				{
					object result;
					Call(b, "OnLevelWasLoaded", index, false, out result);
				}
			}
		}
	}
}
