using UnityEngine;

/// <summary>
/// Holds only Inspector-assigned GameObject references and declares no methods of its own.
/// </summary>
public class UI_ChangeBikeItem : MyMonoBehaviour
{
	#region member
	[SerializeField]
	private GameObject bikeName;

	[SerializeField]
	private GameObject bikeDescription;

	[SerializeField]
	private GameObject newIcon;

	[SerializeField]
	private GameObject bikeIcon;
	#endregion
}
