// Stand-in for NGUI (UIInput): see README.md, "Stand-ins".
using UnityEngine;

// A text field. The console host's "type" command writes value.
public class UIInput : MonoBehaviour
{
	private string mValue = "";

	public string value
	{
		get { return mValue; }
		set { mValue = value ?? ""; }
	}
}
