using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A box of three buttons, made for each question: a message and three buttons (the third always
/// Label_Btn_Quit). The texts are text keys. A click closes the box and hands the button's index to
/// its handler.
/// </summary>
public class MessageBox2 : MonoBehaviour
{
	public delegate void ButtonHandler(int index);

	private const string Third_Button_Text = "Label_Btn_Quit";

	private readonly List<ButtonHandler> handlers = new List<ButtonHandler>();
	private readonly Dictionary<GameObject, int> indexes = new Dictionary<GameObject, int>();

	/// <summary>
	/// title: the box shows none; cancelable: whether it may be closed with no answer;
	/// backKeyIndex: the button that the back key presses (the console player has no back key).
	/// </summary>
	public static void open3ButtonFacade(string title, string message, string firstText, ButtonHandler first, string secondText, ButtonHandler second, ButtonHandler third, bool cancelable, int backKeyIndex)
	{
		MessageBox2 box = new GameObject("MessageBox2").AddComponent<MessageBox2>();
		box.addLabel(box.gameObject, "message", message);
		box.addButton(firstText, first);
		box.addButton(secondText, second);
		box.addButton(Third_Button_Text, third);
	}

	private GameObject addLabel(GameObject parent, string name, string key)
	{
		GameObject label = new GameObject(name);
		label.transform.parent = parent.transform;
		label.AddComponent<UILabel>().text = RebirthUtil.getLocalizedMessage(key);
		return label;
	}

	private void addButton(string key, ButtonHandler handler)
	{
		GameObject button = addLabel(gameObject, key, key);
		UIButtonMessage message = button.AddComponent<UIButtonMessage>();
		message.target = gameObject;
		message.functionName = "onClick_Button";
		indexes[button] = handlers.Count;
		handlers.Add(handler);
	}

	void onClick_Button(GameObject button)
	{
		GameObject.Destroy(gameObject);
		handlers[indexes[button]](indexes[button]);
	}
}
