// Stand-in for iTween: see README.md, "Stand-ins".
using System;
using System.Collections;
using UnityEngine;

// Tweens jump to their end state at once and then send their oncomplete callback, as iTween does
// at a tween's end. A looping tween has no end: it stays on its object as a running tween (so
// IsTweening answers true) and changes nothing.
public class iTween : MonoBehaviour
{
	// The arguments of a tween as name, value pairs. Names are matched without regard to case.
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static bool IsTweening(GameObject target)
	{
		return target.GetComponent<iTween>() != null;
	}

	// Moves to "position", or to "x", "y", "z" (the others kept); local when "islocal" is true.
	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, args, () =>
		{
			bool local = args["islocal"] is bool && (bool)args["islocal"];
			Vector3 position = local ? target.transform.localPosition : target.transform.position;
			if (args["position"] is Vector3)
			{
				position = (Vector3)args["position"];
			}
			if (args.Contains("x"))
			{
				position.x = Convert.ToSingle(args["x"]);
			}
			if (args.Contains("y"))
			{
				position.y = Convert.ToSingle(args["y"]);
			}
			if (args.Contains("z"))
			{
				position.z = Convert.ToSingle(args["z"]);
			}
			if (local)
			{
				target.transform.localPosition = position;
			}
			else
			{
				target.transform.position = position;
			}
		});
	}

	// Sends the end value "to" to "onupdate".
	public static void ValueTo(GameObject target, Hashtable args)
	{
		Launch(target, args, () => Callback(target, args, "onupdate", args["to"]));
	}

	// A shake ends where it started.
	public static void ShakePosition(GameObject target, Hashtable args)
	{
		Launch(target, args, () => { });
	}

	// A punch ends where it started.
	public static void PunchScale(GameObject target, Hashtable args)
	{
		Launch(target, args, () => { });
	}

	private static void Launch(GameObject target, Hashtable args, Action finish)
	{
		string loop = args["looptype"] as string;
		if (loop != null && !loop.Equals("none", StringComparison.OrdinalIgnoreCase))
		{
			target.AddComponent<iTween>();
			return;
		}
		finish();
		Callback(target, args, "oncomplete", args["oncompleteparams"]);
	}

	// Sends the method named by args[name] to args[name + "target"] (or to the tweened object).
	private static void Callback(GameObject target, Hashtable args, string name, object value)
	{
		string method = args[name] as string;
		if (method == null)
		{
			return;
		}
		GameObject receiver = args[name + "target"] as GameObject;
		if (receiver == null)
		{
			receiver = target;
		}
		if (value == null)
		{
			receiver.SendMessage(method, SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			receiver.SendMessage(method, value, SendMessageOptions.DontRequireReceiver);
		}
	}
}
