// Stand-in for NGUI (EventDelegate): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// A method of a script with no parameters, as the scene wires it to a widget's event.
public class EventDelegate
{
	private readonly MonoBehaviour mTarget;
	private readonly string mMethodName;

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		mTarget = target;
		mMethodName = methodName;
	}

	public void Execute()
	{
		mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(mTarget, null);
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate del in list.ToArray())
		{
			del.Execute();
		}
	}
}
