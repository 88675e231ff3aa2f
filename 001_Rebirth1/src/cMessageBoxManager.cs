/*
 * Creates message boxes on new GameObjects named by key and remembers them by key in a shared
 * instance; getBox returns null for a key never added.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// キーごとのメッセージボックス
/// </summary>
public class cMessageBoxManager
{
	public static cMessageBoxManager instance = new cMessageBoxManager();

	private Dictionary<string, MessageBox> m_Boxes = new Dictionary<string, MessageBox>();

	/// <summary>
	/// key のメッセージボックスを作る (選択すると handler が呼ばれる)
	/// </summary>
	public static void add(string key, MessageBox.ClickEventHandler handler)
	{
		GameObject obj = new GameObject(key);
		MessageBox box = obj.AddComponent<MessageBox>();
		box.ok(key, key, MessageBox.Default_Ok_Text, handler);
		// Adding the same key again replaces the stored box; the earlier GameObject is not
		// destroyed here.
		instance.m_Boxes[key] = box;
	}

	public MessageBox getBox(string key)
	{
		MessageBox box;
		m_Boxes.TryGetValue(key, out box);
		return box;
	}
}
