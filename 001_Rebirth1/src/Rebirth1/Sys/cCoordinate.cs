using UnityEngine;

namespace Rebirth1.Sys
{
public class cCoordinate {
	public cCoordinate() {
	}
}
}
