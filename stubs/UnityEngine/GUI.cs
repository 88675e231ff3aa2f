// Stand-in for the Unity engine (immediate-mode GUI: GUI, GUILayout, GUILayoutOption, GUIStyle, GUISkin): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Nothing is drawn: each OnGUI pass records its captions for the host's screen command, a
	// button or toggle answers the host's tap on its caption, and a text field takes the text the
	// host typed for it (named by the caption drawn before it, or by the text it holds).
	public static class GUI
	{
		public delegate void WindowFunction(int id);

		internal static List<string> s_Shown = new List<string>();
		private static List<string> s_Drawing = new List<string>();
		private static HashSet<string> s_ShownButtons = new HashSet<string>();
		private static HashSet<string> s_Buttons = new HashSet<string>();
		private static HashSet<string> s_ShownFields = new HashSet<string>();
		private static HashSet<string> s_Fields = new HashSet<string>();
		private static readonly List<string> s_Taps = new List<string>();
		private static readonly Dictionary<string, string> s_Typed = new Dictionary<string, string>();
		private static readonly List<KeyValuePair<int, WindowFunction>> s_Windows = new List<KeyValuePair<int, WindowFunction>>();
		private static string s_LastCaption = "";

		public static Color color { get; set; } = Color.white;

		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		public static GUISkin skin { get; set; }

		public static void Label(Rect position, string text)
		{
			Draw(text);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Draw(text);
		}

		public static void Box(Rect position, string text)
		{
			Draw(text);
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Draw(text);
		}

		public static bool Button(Rect position, string text)
		{
			return Pressed(text);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Pressed(text);
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			return Toggled(value, text);
		}

		public static string TextField(Rect position, string text)
		{
			return Field(text);
		}

		// No pixels: the screen shows the texture's name as "(name)".
		public static void DrawTexture(Rect position, Texture image)
		{
			if (image != null)
			{
				Draw("(" + image.name + ")");
			}
		}

		// Nobody drags it: the value stays.
		public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue)
		{
			return value;
		}

		// The window's contents are drawn when the OnGUI that asked for it has returned.
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Draw(text);
			s_Windows.Add(new KeyValuePair<int, WindowFunction>(id, func));
			return clientRect;
		}

		internal static void Draw(string caption)
		{
			if (!string.IsNullOrEmpty(caption))
			{
				s_Drawing.Add(caption);
				s_LastCaption = caption;
			}
		}

		internal static bool Pressed(string caption)
		{
			s_Drawing.Add("[" + caption + "]");
			s_Buttons.Add(caption);
			return s_Taps.Remove(caption);
		}

		internal static bool Toggled(bool value, string caption)
		{
			if (s_Taps.Remove(caption))
			{
				value = !value;
			}
			s_Drawing.Add((value ? "[x] " : "[ ] ") + caption);
			s_Buttons.Add(caption);
			return value;
		}

		internal static string Field(string text)
		{
			string key = s_LastCaption;
			string typed;
			if (s_Typed.TryGetValue(key, out typed) || s_Typed.TryGetValue(text ?? "", out typed))
			{
				s_Typed.Remove(key);
				s_Typed.Remove(text ?? "");
				text = typed;
			}
			s_Fields.Add(key);
			s_Fields.Add(text ?? "");
			s_Drawing.Add("<" + text + ">");
			return text;
		}

		// The host's tap: true when the last OnGUI drew a button or toggle with that caption.
		internal static bool Tap(string caption)
		{
			if (!s_ShownButtons.Contains(caption))
			{
				return false;
			}
			s_Taps.Add(caption);
			return true;
		}

		internal static bool Type(string name, string text)
		{
			if (!s_ShownFields.Contains(name))
			{
				return false;
			}
			s_Typed[name] = text;
			return true;
		}

		internal static void BeginFrame()
		{
			s_Drawing = new List<string>();
			s_Buttons = new HashSet<string>();
			s_Fields = new HashSet<string>();
		}

		internal static void EndBehaviour()
		{
			while (s_Windows.Count > 0)
			{
				KeyValuePair<int, WindowFunction> window = s_Windows[0];
				s_Windows.RemoveAt(0);
				try
				{
					window.Value(window.Key);
				}
				catch (Exception e)
				{
					Debug.LogException(e);
				}
			}
			s_LastCaption = "";
		}

		internal static void EndFrame()
		{
			s_Shown = s_Drawing;
			s_ShownButtons = s_Buttons;
			s_ShownFields = s_Fields;
			s_Taps.Clear();
			s_Typed.Clear();
		}

		internal static void Reset()
		{
			BeginFrame();
			EndFrame();
			s_Windows.Clear();
			s_LastCaption = "";
		}
	}

	// Automatic layout: nothing is placed, the controls are recorded as GUI's are.
	public static class GUILayout
	{
		public static void Label(string text, params GUILayoutOption[] options)
		{
			GUI.Draw(text);
		}

		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			GUI.Draw(text);
		}

		public static void Box(string text, params GUILayoutOption[] options)
		{
			GUI.Draw(text);
		}

		public static void Box(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			GUI.Draw(text);
		}

		public static bool Button(string text, params GUILayoutOption[] options)
		{
			return GUI.Pressed(text);
		}

		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			return GUI.Pressed(text);
		}

		public static bool Toggle(bool value, string text, params GUILayoutOption[] options)
		{
			return GUI.Toggled(value, text);
		}

		public static string TextField(string text, params GUILayoutOption[] options)
		{
			return GUI.Field(text);
		}

		public static void Space(float pixels)
		{
		}

		public static void FlexibleSpace()
		{
		}

		public static void BeginHorizontal(params GUILayoutOption[] options)
		{
		}

		public static void EndHorizontal()
		{
		}

		public static void BeginVertical(params GUILayoutOption[] options)
		{
		}

		public static void EndVertical()
		{
		}

		public static GUILayoutOption Width(float width)
		{
			return new GUILayoutOption();
		}

		public static GUILayoutOption Height(float height)
		{
			return new GUILayoutOption();
		}
	}

	// A size for automatic layout; nothing is laid out here.
	public sealed class GUILayoutOption
	{
		internal GUILayoutOption()
		{
		}
	}

	public class GUIStyle
	{
		public int fontSize { get; set; }
	}

	public sealed class GUISkin : ScriptableObject
	{
	}
}
