/*
 * A MyMonoBehaviour with inspector references to a filter parent and a target object, an OnEnable
 * hook, and favorite on and off click handlers.
 */
using UnityEngine;

public class UI_ChangeMateriaFilterWindow : MyMonoBehaviour {
    [SerializeField]
    private GameObject filterParent = null;

    [SerializeField]
    private GameObject target = null;

    // Use this for initialization
    void OnEnable () {
    }

    public void onClick_FavoriteOn() {
    }

    public void onClick_FavoriteOff() {
    }
}
