/*
 * Weapon list entry that holds only inspector references to its name, description, new-mark and
 * icon objects.
 */
using Rebirth1.Model;
using UnityEngine;

public class UI_ChangeWeaponItem : MyMonoBehaviour {

    [SerializeField]
    private GameObject weaponName;

    [SerializeField]
    private GameObject weaponDescription;

    [SerializeField]
    private GameObject newIcon;
    
    [SerializeField]
    private GameObject weaponIcon;
}
