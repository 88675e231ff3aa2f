using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

public class UI_FeverInformation : MyMonoBehaviour 
{

	[SerializeField]
	private UILabel					information;

	
	/// <summary>
	/// Hides the parent object, which closes the whole panel this button sits in.
	/// </summary>
	public void onClick()
	{
		this.gameObject.transform.parent.gameObject.SetActive( false );
	}
}
