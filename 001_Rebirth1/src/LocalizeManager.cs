using UnityEngine;

/// <summary>
/// Put beside a label: holds the key of the label's text.
/// </summary>
public class LocalizeManager : MonoBehaviour
{
	[SerializeField]
	private string key;

	public string getText()
	{
		return RebirthUtil.getLocalizedMessage( key );
	}
}
