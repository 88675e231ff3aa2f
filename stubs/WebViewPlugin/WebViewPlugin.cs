// Stand-in for the web view plug-in ("__Internal" _WebViewPlugin_*, reWebView_*): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;
using UnityEngine;

// No page is fetched or drawn, so the look and layout calls change nothing. Each view keeps its
// object, URL and whether it shows; a loaded URL is reported finished, as the plug-in does, by
// message to the object. The console's screen names the pages shown.
public static class WebViewPlugin
{
	private class View
	{
		public string gameObject;
		public string url;
		public bool visible;
	}

	private static readonly Dictionary<IntPtr, View> s_Views = new Dictionary<IntPtr, View>();
	private static int s_NextHandle = 1;

	public static IntPtr _WebViewPlugin_Init(string gameObject, string scheme)
	{
		IntPtr handle = new IntPtr(s_NextHandle++);
		s_Views[handle] = new View { gameObject = gameObject };
		return handle;
	}

	public static int _WebViewPlugin_Destroy(IntPtr instance)
	{
		return s_Views.Remove(instance) ? 0 : -1;
	}

	public static void _WebViewPlugin_SetMargins(IntPtr instance, int left, int top, int right, int bottom)
	{
	}

	public static void _WebViewPlugin_SetVisibility(IntPtr instance, bool visibility)
	{
		s_Views[instance].visible = visibility;
	}

	// The URLs of the views shown, whose object is in the scene.
	internal static List<string> ShownPages()
	{
		List<string> pages = new List<string>();
		foreach (View view in s_Views.Values)
		{
			if (view.visible && view.url != null && GameObject.Find(view.gameObject) != null)
			{
				pages.Add(view.url);
			}
		}
		return pages;
	}

	public static void _WebViewPlugin_LoadURL(IntPtr instance, string url)
	{
		View view = s_Views[instance];
		view.url = url;
		Send(view, "CallOnFinish", url);
	}

	// No page runs here, so there is no script to evaluate.
	public static void _WebViewPlugin_EvaluateJS(IntPtr instance, string js)
	{
	}

	public static void _WebViewPlugin_SetBackgroundColor(IntPtr instance, float r, float g, float b, bool opaque)
	{
	}

	public static void _WebViewPlugin_SetScrollable(IntPtr instance, bool scrollable)
	{
	}

	public static void _WebViewPlugin_SetBounceMode(IntPtr instance, bool vertical, bool horizontal)
	{
	}

	public static void _WebViewPlugin_SetDelaysTouchesEnable(IntPtr instance, bool delays)
	{
	}

	public static void reWebView_ReloadURL(IntPtr instance)
	{
		View view = s_Views[instance];
		if (view.url != null)
		{
			Send(view, "CallOnFinish", view.url);
		}
	}

	// Clears the page of every view.
	public static void reWebView_ClearContent()
	{
		foreach (View view in s_Views.Values)
		{
			view.url = null;
		}
	}

	private static void Send(View view, string method, string message)
	{
		GameObject target = GameObject.Find(view.gameObject);
		if (target != null)
		{
			target.SendMessage(method, message);
		}
	}
}
