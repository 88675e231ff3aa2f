using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Sys;

public class DirectionCreateWeapon : MyMonoBehaviour
{
	[SerializeField]
	GameObject[]				success;
	[SerializeField]
	GameObject[]				greatSuccess;
	[SerializeField]
	GameObject[]				materialIcons;
	[SerializeField]
	Renderer[]					materialIconRenderers;
	[SerializeField]
	Renderer[]					materialIconBgRenderers;
	[SerializeField]
	UIAtlas						bgAtlas;
	[SerializeField]
	GameObject					createWeaponParent;

	/// <summary>
	/// Starts false.
	/// </summary>
	bool						isSetBgTextureSize;


	//---------------------------------------------------
	//											Event
	//---------------------------------------------------

	//------------------------------------------
	void SetData(UnlockWeapon unlockWeapon, CreateWeaponResponse response)
	{
	}

	//------------------------------------------
	void Update ()
	{
	}
}
