using UnityEngine;

namespace Rebirth1.GM
{
	// シーンの mbMain に付くゲームデータ.
	public class mbGame : MonoBehaviour
	{
		public cGameData gameData = new cGameData();
	}
}
