using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_BikeOverLimitMaterialItem : MyMonoBehaviour
{
	#region member
	[SerializeField]
	private UISprite iconBg;

	[SerializeField]
	private GameObject icon;

	[SerializeField]
	private GameObject isEquip;

	[SerializeField]
	private GameObject isProtect;

	[SerializeField]
	private GameObject isNew;

	[SerializeField]
	private GameObject[] rarity;

	[SerializeField]
	private UILabel count;
	#endregion

	/// <summary>
	/// Private, so only this class can fill the item from a Bike.
	/// </summary>
	private void setData( Bike baseBike )
	{
	}
}
