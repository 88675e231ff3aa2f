// Stand-in for the Unity engine (the host's part: the console that plays by commands and prints the screen): see README.md, "Stand-ins".
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	// Commands, one to a line: tap <caption or object name>, type <object name> <text> (an input's
	// text, or the item chosen in a pop-up list), touch <x> <y> [frames], drag <x1> <y1> <x2> <y2>
	// [frames], wait <frames>, screen, quit. Each command but wait and screen is followed by its
	// input frames and then FramesPerCommand frames.
	public static partial class Player
	{
		public const int FramesPerCommand = 5;

		private static bool s_Quit;

		internal static void Quit()
		{
			s_Quit = true;
		}

		// Runs the first frames, then the commands until quit, Application.Quit or the end.
		public static void Run(TextReader commands, TextWriter output)
		{
			RunFrames(FramesPerCommand);
			string line;
			while (!s_Quit && (line = commands.ReadLine()) != null)
			{
				Execute(line, output);
				output.Flush();
			}
		}

		// Runs one command line and gives back what it printed.
		public static string Execute(string commandLine)
		{
			StringWriter output = new StringWriter();
			Execute(commandLine, output);
			return output.ToString();
		}

		// Runs one command line; false once the game should stop.
		public static bool Execute(string commandLine, TextWriter output)
		{
			string line = commandLine.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
			{
				return !s_Quit;
			}
			int space = line.IndexOf(' ');
			string command = space < 0 ? line : line.Substring(0, space);
			string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
			string[] args = rest.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			switch (command)
			{
				case "tap":
					Tap(rest, output);
					break;
				case "type":
					TypeText(args.Length > 0 ? args[0] : "", args.Length > 0 ? rest.Substring(args[0].Length).Trim() : "", output);
					break;
				case "touch":
					Input.QueueDrag(new Vector2(Number(args, 0), Number(args, 1)), new Vector2(Number(args, 0), Number(args, 1)), 0, (int)Number(args, 2));
					break;
				case "drag":
					Input.QueueDrag(new Vector2(Number(args, 0), Number(args, 1)), new Vector2(Number(args, 2), Number(args, 3)), 4, (int)Number(args, 4));
					break;
				case "wait":
					RunFrames((int)Number(args, 0));
					return !s_Quit;
				case "screen":
					output.Write(ScreenText());
					return !s_Quit;
				case "quit":
					s_Quit = true;
					return false;
				default:
					output.WriteLine("unknown command: " + line);
					return !s_Quit;
			}
			RunFrames(Input.QueuedFrames + FramesPerCommand);
			return !s_Quit;
		}

		private static float Number(string[] args, int index)
		{
			float value;
			return index < args.Length && float.TryParse(args[index], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
		}

		// An IMGUI button or toggle drawn with that caption in the last OnGUI; else (NGUI) the
		// first active object of that name, or showing a UILabel with that text, that has an
		// OnClick receiver, which gets OnClick.
		private static void Tap(string caption, TextWriter output)
		{
			if (GUI.Tap(caption))
			{
				return;
			}
			GameObject found = null;
			foreach (GameObject go in AllObjects())
			{
				if (!go.activeInHierarchy || ClippedOut(go))
				{
					continue;
				}
				GameObject target = null;
				if (go.name == caption)
				{
					target = go;
				}
				else if (ShownText(go, "UILabel", "text") == caption)
				{
					target = Receiver(go);
				}
				if (target != null && HasClick(target))
				{
					found = target;
					break;
				}
				if (found == null)
				{
					found = target;
				}
			}
			if (found == null)
			{
				output.WriteLine("tap: nothing shows '" + caption + "'");
				return;
			}
			found.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
		}

		// The label's object or the nearest one above it with an OnClick receiver; else its parent.
		private static GameObject Receiver(GameObject label)
		{
			for (Transform t = label.transform; t != null; t = t.parent)
			{
				if (HasClick(t.gameObject))
				{
					return t.gameObject;
				}
			}
			return label.transform.parent != null ? label.transform.parent.gameObject : label;
		}

		private static bool HasClick(GameObject go)
		{
			foreach (Component c in go.m_Components)
			{
				if (c is MonoBehaviour && HasMethod((MonoBehaviour)c, "OnClick"))
				{
					return true;
				}
			}
			return false;
		}

		// UIInput.value (then submitted) or the UIPopupList item chosen, of the active object of
		// that name, or the IMGUI text field shown after that caption (or holding that text).
		private static void TypeText(string name, string text, TextWriter output)
		{
			foreach (GameObject go in AllObjects())
			{
				if (go.name != name || !go.activeInHierarchy)
				{
					continue;
				}
				foreach (Component c in go.m_Components)
				{
					// A slider takes its value, from 0 to 1.
					if (IsA(c, "UISlider") && SetMember(c, "value", text))
					{
						return;
					}
					if (IsA(c, "UIInput") && SetMember(c, "value", text))
					{
						// A typed line ends with return: the text is submitted.
						c.GetType().GetMethod("Submit").Invoke(c, null);
						return;
					}
					if (IsA(c, "UIPopupList") && SetMember(c, "value", text))
					{
						return;
					}
				}
			}
			if (!GUI.Type(name, text))
			{
				output.WriteLine("type: no input '" + name + "'");
			}
		}

		// The active objects' texts in hierarchy order (UILabel texts; UIInput values as
		// "<name: value>"), then what the last OnGUI drew (labels, boxes and window titles as they
		// are, "[caption]" for a button, "[x] caption" or "[ ] caption" for a toggle, "<text>" for a
		// text field, "(name)" for a texture), then the web pages shown ("(web <url>)").
		private static string ScreenText()
		{
			StringBuilder text = new StringBuilder();
			foreach (GameObject go in AllObjects())
			{
				if (!go.activeInHierarchy || ClippedOut(go))
				{
					continue;
				}
				string label = ShownText(go, "UILabel", "text");
				if (!string.IsNullOrEmpty(label))
				{
					text.AppendLine(label);
				}
				string value = ShownText(go, "UIInput", "value");
				if (value != null)
				{
					text.AppendLine("<" + go.name + ": " + value + ">");
				}
			}
			foreach (string caption in GUI.s_Shown)
			{
				text.AppendLine(caption);
			}
			foreach (string page in WebViewPlugin.ShownPages())
			{
				text.AppendLine("(web " + page + ")");
			}
			return text.ToString();
		}

		// Whether a panel above the object clips it out: its centre lies outside the panel's clip
		// region, which stays where a scroll view started while the view moves its content.
		private static bool ClippedOut(GameObject go)
		{
			for (Transform t = go.transform.parent; t != null; t = t.parent)
			{
				UIPanel panel = t.GetComponent<UIPanel>();
				if (panel == null || panel.baseClipRegion.z <= 0f)
				{
					continue;
				}
				UIScrollView view = t.GetComponent<UIScrollView>();
				Vector3 p = t.InverseTransformPoint(go.transform.position) + (view != null ? view.scrolled : Vector3.zero);
				Vector4 clip = panel.baseClipRegion;
				if (Mathf.Abs(p.x - clip.x) >= clip.z * 0.5f || (clip.w > 0f && Mathf.Abs(p.y - clip.y) >= clip.w * 0.5f))
				{
					return true;
				}
			}
			return false;
		}

		// The string member of the object's first enabled component of that class (by name).
		private static string ShownText(GameObject go, string typeName, string member)
		{
			foreach (Component c in go.m_Components)
			{
				if (IsA(c, typeName) && !(c is Behaviour && !((Behaviour)c).enabled))
				{
					PropertyInfo p = c.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.Public);
					if (p != null && p.PropertyType == typeof(string))
					{
						return (string)p.GetValue(c);
					}
					FieldInfo f = c.GetType().GetField(member, BindingFlags.Instance | BindingFlags.Public);
					if (f != null && f.FieldType == typeof(string))
					{
						return (string)f.GetValue(c);
					}
				}
			}
			return null;
		}

		private static bool IsA(Component c, string typeName)
		{
			for (Type t = c.GetType(); t != null; t = t.BaseType)
			{
				if (t.Name == typeName)
				{
					return true;
				}
			}
			return false;
		}

		private static bool SetMember(Component c, string member, string value)
		{
			PropertyInfo p = c.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.Public);
			if (p != null && p.PropertyType == typeof(string) && p.CanWrite)
			{
				p.SetValue(c, value);
				return true;
			}
			float number;
			if (p != null && p.PropertyType == typeof(float) && p.CanWrite && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
			{
				p.SetValue(c, number);
				return true;
			}
			FieldInfo f = c.GetType().GetField(member, BindingFlags.Instance | BindingFlags.Public);
			if (f != null && f.FieldType == typeof(string))
			{
				f.SetValue(c, value);
				return true;
			}
			return false;
		}
	}
}
