using UnityEngine;

/// <summary>
/// A carousel button. A permanent one stands for its clone in the ring; isOn lights it.
/// </summary>
public class PermanentBackButton : MonoBehaviour
{
	public bool isPermanent;

	public GameObject CloneElement;

	[SerializeField]
	private GameObject onObject;

	public bool isOn
	{
		set { onObject.SetActive(value); }
	}
}
