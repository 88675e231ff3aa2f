/*
 * Stores a part's id and the MonoBehaviour that owns it.
 */
using UnityEngine;

namespace Rebirth1.Skit
{
	// 部品の番号と, それを持つレイヤー.
	public class GameHandler : MonoBehaviour
	{
		public int id;
		public MonoBehaviour parent_object;
	}
}
