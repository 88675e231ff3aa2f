using UnityEngine;
namespace Rebirth1.Sys {
/// <summary>
/// It adds nothing to cFade3D except its own constructor.
/// </summary>
public class cFade3DForPause : cFade3D {

	public cFade3DForPause() {
	}
}
}
