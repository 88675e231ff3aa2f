using UnityEngine;

namespace Rebirth1.Sys
{
	// GUI のスクロールバー.
	public class mbGuiScrollBar : MonoBehaviour
	{
	}
}
