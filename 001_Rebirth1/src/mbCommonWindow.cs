/*
 * When the window object is destroyed, passes this on by calling destroy on an iCustomCommonObj
 * component on the same object, if there is one.
 */
using UnityEngine;


using Rebirth1.GM;
using Rebirth1.Custom;
using Rebirth1.Common;

public class mbCommonWindow : MonoBehaviour {

	public mbCommonWindow()
	{
	}
    private void OnDestroy()
    {
        iCustomCommonObj cco = (iCustomCommonObj)gameObject.GetComponent(typeof(iCustomCommonObj));

        if (cco != null)
            cco.destroy();
    }
}
