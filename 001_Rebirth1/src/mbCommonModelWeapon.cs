/*
 * Weapon preview. setWeapon records a new id. createObj then picks the weapon prefab for that id,
 * loads it through the base, sets the light texture scale to 2 (the bike and the diorama use 3),
 * and moves the model to the Common layer.
 */
using UnityEngine;

using Rebirth1.Common;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Sys;
using Rebirth1.Custom;

public class mbCommonModelWeapon : mbCommonModelBase {
	private eWeapon m_weapon;
	
	protected override void createObj(){
		string prefab_path = "";
		// NONE and DMY use separate placeholder prefabs. Each WP id loads the prefab of the same
		// name from its own folder, and an id not listed leaves the path empty.
		if(m_weapon == eWeapon.None)	prefab_path = "WeaponHD/dmy_none/dmy_none";
		if(m_weapon == eWeapon.DMY)		prefab_path = "WeaponHD/dmy/dmy";
		if(m_weapon == eWeapon.WP_0001)	prefab_path = "WeaponHD/WP_0001/WP_0001";
		if(m_weapon == eWeapon.WP_0002)	prefab_path = "WeaponHD/WP_0002/WP_0002";
		if(m_weapon == eWeapon.WP_0003)	prefab_path = "WeaponHD/WP_0003/WP_0003";
		if(m_weapon == eWeapon.WP_0004)	prefab_path = "WeaponHD/WP_0004/WP_0004";
		if(m_weapon == eWeapon.WP_0005)	prefab_path = "WeaponHD/WP_0005/WP_0005";
		if(m_weapon == eWeapon.WP_0006)	prefab_path = "WeaponHD/WP_0006/WP_0006";
		if(m_weapon == eWeapon.WP_0007)	prefab_path = "WeaponHD/WP_0007/WP_0007";
		if(m_weapon == eWeapon.WP_0008)	prefab_path = "WeaponHD/WP_0008/WP_0008";
		if(m_weapon == eWeapon.WP_0009)	prefab_path = "WeaponHD/WP_0009/WP_0009";
		if(m_weapon == eWeapon.WP_0010)	prefab_path = "WeaponHD/WP_0010/WP_0010";
		if(m_weapon == eWeapon.WP_0011)	prefab_path = "WeaponHD/WP_0011/WP_0011";
		if(m_weapon == eWeapon.WP_0012)	prefab_path = "WeaponHD/WP_0012/WP_0012";
		
		createObj( string.Format(prefab_path) );
		Common.LightTexture.LightTexture actCtrl = m_obj.transform.FindChild("mesh/mesh_light").GetComponent<Common.LightTexture.LightTexture>();
		if(actCtrl != null){actCtrl.Scale = 2.0f;}
		// Set after createObj(path), so the Common layer replaces the layer 8 chosen there.
		Utility.SetLayer(m_obj, LayerMask.NameToLayer("Common"));
	}
		
	public override void setWeapon(eWeapon id){
		// Asking for the current id returns at once without calling destroyObj.
		if(m_weapon == id)return;
		
		destroyObj();
		
		m_weapon = id;
	}
}
