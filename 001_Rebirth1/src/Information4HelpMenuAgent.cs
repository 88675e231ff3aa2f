using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The agent of the help and credit information window. An other-click is a button of the window
/// that shows the text of its key and hands itself to its handler.
/// </summary>
public class Information4HelpMenuAgent : MenuAgent
{
	public delegate void ClickHandler(GameObject sender);

	private readonly Dictionary<GameObject, ClickHandler> otherClicks = new Dictionary<GameObject, ClickHandler>();

	public void AddOtherClick(ClickHandler handler, string key)
	{
		GameObject button = new GameObject(key);
		button.transform.parent = transform;
		button.AddComponent<UILabel>().text = RebirthUtil.getLocalizedMessage(key);
		UIButtonMessage message = button.AddComponent<UIButtonMessage>();
		message.target = gameObject;
		message.functionName = "onClick_Other";
		otherClicks[button] = handler;
	}

	void onClick_Other(GameObject button)
	{
		otherClicks[button](button);
	}
}
